namespace RenteVik.DataManager.Launcher.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class TelerikResources {

        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string Documents_TableofContentsDialog_General {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table of Contents.
        /// </summary>
        public static string Documents_TableofContentsDialog_Header {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Preview.
        /// </summary>
        public static string Documents_TableofContentsDialog_PrintPreview {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_PrintPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print Preview:.
        /// </summary>
        public static string Documents_TableofContentsDialog_PrintPreview_Heading {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_PrintPreview_Heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equation.
        /// </summary>
        public static string Documents_TableofContentsDialog_PrintPreviewEquation {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_PrintPreviewEquation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Figure.
        /// </summary>
        public static string Documents_TableofContentsDialog_PrintPreviewFigure {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_PrintPreviewFigure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string Documents_TableofContentsDialog_PrintPreviewTable {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_PrintPreviewTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right align page numbers.
        /// </summary>
        public static string Documents_TableofContentsDialog_RightAlignPageNumbers {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_RightAlignPageNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show levels:.
        /// </summary>
        public static string Documents_TableofContentsDialog_ShowLevels {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_ShowLevels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show page numbers.
        /// </summary>
        public static string Documents_TableofContentsDialog_ShowPageNumbers {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_ShowPageNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab leader:.
        /// </summary>
        public static string Documents_TableofContentsDialog_TabLeader {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_TabLeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string Documents_TableofContentsDialog_TabLeaderNone {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_TabLeaderNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Table of Figures.
        /// </summary>
        public static string Documents_TableofContentsDialog_TOFTabHeader {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_TOFTabHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alignment.
        /// </summary>
        public static string Documents_TableProperties_Alignment {
            get {
                return ResourceManager.GetString("Documents_TableProperties_Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Cell Margins.
        /// </summary>
        public static string Documents_TableProperties_DefaultCellPaddings {
            get {
                return ResourceManager.GetString("Documents_TableProperties_DefaultCellPaddings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Cell Spacing.
        /// </summary>
        public static string Documents_TableProperties_DefaultCellSpacing {
            get {
                return ResourceManager.GetString("Documents_TableProperties_DefaultCellSpacing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        public static string Documents_TableProperties_Size {
            get {
                return ResourceManager.GetString("Documents_TableProperties_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spacing between cells.
        /// </summary>
        public static string Documents_TableProperties_SpacingBetweenCells {
            get {
                return ResourceManager.GetString("Documents_TableProperties_SpacingBetweenCells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table direction.
        /// </summary>
        public static string Documents_TableProperties_TableDirection {
            get {
                return ResourceManager.GetString("Documents_TableProperties_TableDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left to Right.
        /// </summary>
        public static string Documents_TableProperties_TableDirection_LeftToRight {
            get {
                return ResourceManager.GetString("Documents_TableProperties_TableDirection_LeftToRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right to Left.
        /// </summary>
        public static string Documents_TableProperties_TableDirection_RightToLeft {
            get {
                return ResourceManager.GetString("Documents_TableProperties_TableDirection_RightToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indent from left.
        /// </summary>
        public static string Documents_TableProperties_TableIndent {
            get {
                return ResourceManager.GetString("Documents_TableProperties_TableIndent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell.
        /// </summary>
        public static string Documents_TablePropertiesDialog_Cell {
            get {
                return ResourceManager.GetString("Documents_TablePropertiesDialog_Cell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        public static string Documents_TablePropertiesDialog_Column {
            get {
                return ResourceManager.GetString("Documents_TablePropertiesDialog_Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Properties.
        /// </summary>
        public static string Documents_TablePropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_TablePropertiesDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row.
        /// </summary>
        public static string Documents_TablePropertiesDialog_Row {
            get {
                return ResourceManager.GetString("Documents_TablePropertiesDialog_Row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string Documents_TablePropertiesDialog_Table {
            get {
                return ResourceManager.GetString("Documents_TablePropertiesDialog_Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Table.
        /// </summary>
        public static string Documents_TableSizePicker_InsertTable {
            get {
                return ResourceManager.GetString("Documents_TableSizePicker_InsertTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Size.
        /// </summary>
        public static string Documents_TableSizePicker_TableSize {
            get {
                return ResourceManager.GetString("Documents_TableSizePicker_TableSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Built-in Office 2010.
        /// </summary>
        public static string Documents_TableStylesGallery_BuiltInOffice2010TablesHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_BuiltInOffice2010TablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string Documents_TableStylesGallery_CustomTablesHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_CustomTablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the selected table style?.
        /// </summary>
        public static string Documents_TableStylesGallery_DeleteBuiltInStyleDialogText {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_DeleteBuiltInStyleDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the selected table style? This operation will affect all paragraphs using the table style.
        /// </summary>
        public static string Documents_TableStylesGallery_DeleteCustomStyleDialogText {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_DeleteCustomStyleDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Style.
        /// </summary>
        public static string Documents_TableStylesGallery_DeleteStyleDialogCaption {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_DeleteStyleDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Delete Style.
        /// </summary>
        public static string Documents_TableStylesGallery_DeleteTableStylePopupMenuItemHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_DeleteTableStylePopupMenuItemHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grid Tables.
        /// </summary>
        public static string Documents_TableStylesGallery_GridTablesHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_GridTablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List Tables.
        /// </summary>
        public static string Documents_TableStylesGallery_ListTablesHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_ListTablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Modify Style....
        /// </summary>
        public static string Documents_TableStylesGallery_ModifyTableStylePopupMenuItemHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_ModifyTableStylePopupMenuItemHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _New Style....
        /// </summary>
        public static string Documents_TableStylesGallery_NewTableStylePopupMenuItemHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_NewTableStylePopupMenuItemHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plain Tables.
        /// </summary>
        public static string Documents_TableStylesGallery_PlainTablesHeader {
            get {
                return ResourceManager.GetString("Documents_TableStylesGallery_PlainTablesHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alignment.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Alignment {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_All {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Center {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Clear.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Clear {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear All.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_ClearAll {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Decimal {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Decimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Default Tab Stop:.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_DefaultTabStop {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_DefaultTabStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabs.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a numeric value between -100 and 100.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_InValidTabStop {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_InValidTabStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leader.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Leader {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Leader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Left {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_None {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to remove the selected tab stop at position {0}.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_ProblemRemovingTabStop {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_ProblemRemovingTabStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Right {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S_et.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_Set {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tabs to be cleared:.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_TabsToBeCleared {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_TabsToBeCleared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Tab stop position:.
        /// </summary>
        public static string Documents_TabStopsPropertiesDialog_TabStopPosition {
            get {
                return ResourceManager.GetString("Documents_TabStopsPropertiesDialog_TabStopPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thick line.
        /// </summary>
        public static string Documents_ThickLineDecoration_ThickLine {
            get {
                return ResourceManager.GetString("Documents_ThickLineDecoration_ThickLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue searching from the beginning?.
        /// </summary>
        public static string Documents_TrackChanges_ContinueSearchingFromBeginning {
            get {
                return ResourceManager.GetString("Documents_TrackChanges_ContinueSearchingFromBeginning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue searching from the end?.
        /// </summary>
        public static string Documents_TrackChanges_ContinueSearchingFromEnd {
            get {
                return ResourceManager.GetString("Documents_TrackChanges_ContinueSearchingFromEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no changes to track.
        /// </summary>
        public static string Documents_TrackChanges_NoChanges {
            get {
                return ResourceManager.GetString("Documents_TrackChanges_NoChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept or reject of this change is not allowed.
        ///If you want to remove it, please select the change and press Delete..
        /// </summary>
        public static string Documents_TrackChanges_UntrackableChange {
            get {
                return ResourceManager.GetString("Documents_TrackChanges_UntrackableChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track Changes.
        /// </summary>
        public static string Documents_TrackChanges_UntrackableChangeTitle {
            get {
                return ResourceManager.GetString("Documents_TrackChanges_UntrackableChangeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter password:.
        /// </summary>
        public static string Documents_UnprotectDocumentDialog_EnterPassword {
            get {
                return ResourceManager.GetString("Documents_UnprotectDocumentDialog_EnterPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unprotect Document.
        /// </summary>
        public static string Documents_UnprotectDocumentDialog_Header {
            get {
                return ResourceManager.GetString("Documents_UnprotectDocumentDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is incorrect.
        /// </summary>
        public static string Documents_UnprotectDocumentDialog_IncorrectPassword {
            get {
                return ResourceManager.GetString("Documents_UnprotectDocumentDialog_IncorrectPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to _Insert Picture....
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_Buttons_InsertPicture {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_Buttons_InsertPicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Printed.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_Header {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Watermark.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_NoWatermark {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_NoWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture Watermark.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_PictureWatermark {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_PictureWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_Text {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Color {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Font.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Font {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Layout.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Layout {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagonal.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_LayoutDiagonal {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_LayoutDiagonal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_LayoutHorizontal {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_LayoutHorizontal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semitransparent.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Semitransparent {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Semitransparent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Size {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Text {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparency.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextSettings_Transparency {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextSettings_Transparency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Watermark.
        /// </summary>
        public static string Documents_WatermarkSettingsDialog_TextWatermark {
            get {
                return ResourceManager.GetString("Documents_WatermarkSettingsDialog_TextWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wave line.
        /// </summary>
        public static string Documents_WaveDecoration_WaveLine {
            get {
                return ResourceManager.GetString("Documents_WaveDecoration_WaveLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag Appointment.
        /// </summary>
        public static string Drag_Appointment {
            get {
                return ResourceManager.GetString("Drag_Appointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Appointments.
        /// </summary>
        public static string Drag_NumberOfAppointments {
            get {
                return ResourceManager.GetString("Drag_NumberOfAppointments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You need to place the control on top of RadAdornerLayer in order to be abe to perform drag and drop!.
        /// </summary>
        public static string DragDropMissingAdornerLayer {
            get {
                return ResourceManager.GetString("DragDropMissingAdornerLayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag Occurrence.
        /// </summary>
        public static string DragDropOccurrence {
            get {
                return ResourceManager.GetString("DragDropOccurrence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drag Series.
        /// </summary>
        public static string DragDropSeries {
            get {
                return ResourceManager.GetString("DragDropSeries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        public static string DraggingItem {
            get {
                return ResourceManager.GetString("DraggingItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Before {1} {2}.
        /// </summary>
        public static string DraggingItemBefore {
            get {
                return ResourceManager.GetString("DraggingItemBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recurring event. Are you sure you want to {0} it?.
        /// </summary>
        public static string DragRecurringItemQuestion {
            get {
                return ResourceManager.GetString("DragRecurringItemQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moving occurrence within a series—the series itself won&apos;t be changed. Start time can only be modified by dragging the appoitnment body..
        /// </summary>
        public static string DragRecurringWarning {
            get {
                return ResourceManager.GetString("DragRecurringWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw Relation from: {0} {1}.
        /// </summary>
        public static string DrawRelationFrom {
            get {
                return ResourceManager.GetString("DrawRelationFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Draw Relation to: {0}.
        /// </summary>
        public static string DrawRelationTo {
            get {
                return ResourceManager.GetString("DrawRelationTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duration &amp;:.
        /// </summary>
        public static string DurationColon {
            get {
                return ResourceManager.GetString("DurationColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} day.
        /// </summary>
        public static string DurationDay {
            get {
                return ResourceManager.GetString("DurationDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} days.
        /// </summary>
        public static string DurationDays {
            get {
                return ResourceManager.GetString("DurationDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} hr.
        /// </summary>
        public static string DurationHour {
            get {
                return ResourceManager.GetString("DurationHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} hrs.
        /// </summary>
        public static string DurationHours {
            get {
                return ResourceManager.GetString("DurationHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} min.
        /// </summary>
        public static string DurationMinute {
            get {
                return ResourceManager.GetString("DurationMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} mins.
        /// </summary>
        public static string DurationMinutes {
            get {
                return ResourceManager.GetString("DurationMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} wk.
        /// </summary>
        public static string DurationWeek {
            get {
                return ResourceManager.GetString("DurationWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} wks.
        /// </summary>
        public static string DurationWeeks {
            get {
                return ResourceManager.GetString("DurationWeeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Appointment.
        /// </summary>
        public static string EditAppointment {
            get {
                return ResourceManager.GetString("EditAppointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Image....
        /// </summary>
        public static string EditImage {
            get {
                return ResourceManager.GetString("EditImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Parent Appointment.
        /// </summary>
        public static string EditParentAppointment {
            get {
                return ResourceManager.GetString("EditParentAppointment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Recurrence.
        /// </summary>
        public static string EditRecurrence {
            get {
                return ResourceManager.GetString("EditRecurrence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make Appointment Recurring.
        /// </summary>
        public static string EditRecurrenceCommandText {
            get {
                return ResourceManager.GetString("EditRecurrenceCommandText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Recurrence Rule.
        /// </summary>
        public static string EditRecurrenceRule {
            get {
                return ResourceManager.GetString("EditRecurrenceRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;After.
        /// </summary>
        public static string EndAfter {
            get {
                return ResourceManager.GetString("EndAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B&amp;y.
        /// </summary>
        public static string EndBy {
            get {
                return ResourceManager.GetString("EndBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to En&amp;d:.
        /// </summary>
        public static string EndColon {
            get {
                return ResourceManager.GetString("EndColon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date cannot be before start date.
        /// </summary>
        public static string EndDateBeforeStart {
            get {
                return ResourceManager.GetString("EndDateBeforeStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End time.
        /// </summary>
        public static string EndTime {
            get {
                return ResourceManager.GetString("EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid date..
        /// </summary>
        public static string EnterDate {
            get {
                return ResourceManager.GetString("EnterDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid time..
        /// </summary>
        public static string EnterTime {
            get {
                return ResourceManager.GetString("EnterTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Every &amp;:.
        /// </summary>
        public static string Every {
            get {
                return ResourceManager.GetString("Every", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Every Day.
        /// </summary>
        public static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Every Weekday.
        /// </summary>
        public static string EveryWeekday {
            get {
                return ResourceManager.GetString("EveryWeekday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand Card View Item {0}.
        /// </summary>
        public static string ExpandCardViewItem {
            get {
                return ResourceManager.GetString("ExpandCardViewItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderClickMode.
        /// </summary>
        public static string ExpanderClickMode {
            get {
                return ResourceManager.GetString("ExpanderClickMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderDecoratorTemplate.
        /// </summary>
        public static string ExpanderDecoratorTemplate {
            get {
                return ResourceManager.GetString("ExpanderDecoratorTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderExpandDirection.
        /// </summary>
        public static string ExpanderExpandDirection {
            get {
                return ResourceManager.GetString("ExpanderExpandDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderHeaderControlTemplate.
        /// </summary>
        public static string ExpanderHeaderControlTemplate {
            get {
                return ResourceManager.GetString("ExpanderHeaderControlTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderHorizontalHeaderAlignment.
        /// </summary>
        public static string ExpanderHorizontalHeaderAlignment {
            get {
                return ResourceManager.GetString("ExpanderHorizontalHeaderAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderIsAnimated.
        /// </summary>
        public static string ExpanderIsAnimated {
            get {
                return ResourceManager.GetString("ExpanderIsAnimated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderIsExpanded.
        /// </summary>
        public static string ExpanderIsExpanded {
            get {
                return ResourceManager.GetString("ExpanderIsExpanded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Down.
        /// </summary>
        public static string ExpanderTemplateDown {
            get {
                return ResourceManager.GetString("ExpanderTemplateDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left.
        /// </summary>
        public static string ExpanderTemplateLeft {
            get {
                return ResourceManager.GetString("ExpanderTemplateLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right.
        /// </summary>
        public static string ExpanderTemplateRight {
            get {
                return ResourceManager.GetString("ExpanderTemplateRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up.
        /// </summary>
        public static string ExpanderTemplateUp {
            get {
                return ResourceManager.GetString("ExpanderTemplateUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExpanderVerticalContentAlignment.
        /// </summary>
        public static string ExpanderVerticalHeaderAlignment {
            get {
                return ResourceManager.GetString("ExpanderVerticalHeaderAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand Hierarchy Item {0}.
        /// </summary>
        public static string ExpandHierarchyItem {
            get {
                return ResourceManager.GetString("ExpandHierarchyItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aggregate.
        /// </summary>
        public static string ExpressionEditor_Aggregate {
            get {
                return ResourceManager.GetString("ExpressionEditor_Aggregate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string ExpressionEditor_Constants {
            get {
                return ResourceManager.GetString("ExpressionEditor_Constants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DateTime.
        /// </summary>
        public static string ExpressionEditor_DateTime {
            get {
                return ResourceManager.GetString("ExpressionEditor_DateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fields.
        /// </summary>
        public static string ExpressionEditor_Fields {
            get {
                return ResourceManager.GetString("ExpressionEditor_Fields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Functions.
        /// </summary>
        public static string ExpressionEditor_Functions {
            get {
                return ResourceManager.GetString("ExpressionEditor_Functions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserts text.
        /// </summary>
        public static string ExpressionEditor_InsertTextCommand_Description {
            get {
                return ResourceManager.GetString("ExpressionEditor_InsertTextCommand_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical.
        /// </summary>
        public static string ExpressionEditor_Logical {
            get {
                return ResourceManager.GetString("ExpressionEditor_Logical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Math.
        /// </summary>
        public static string ExpressionEditor_Math {
            get {
                return ResourceManager.GetString("ExpressionEditor_Math", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operators.
        /// </summary>
        public static string ExpressionEditor_Operators {
            get {
                return ResourceManager.GetString("ExpressionEditor_Operators", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string ExpressionEditor_Other {
            get {
                return ResourceManager.GetString("ExpressionEditor_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string ExpressionEditor_Text {
            get {
                return ResourceManager.GetString("ExpressionEditor_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extend selection to current unit.
        /// </summary>
        public static string ExtendSelectionToCurrentUnit {
            get {
                return ResourceManager.GetString("ExtendSelectionToCurrentUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        public static string f {
            get {
                return ResourceManager.GetString("f", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string FileDialogs_Back {
            get {
                return ResourceManager.GetString("FileDialogs_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string FileDialogs_Cancel {
            get {
                return ResourceManager.GetString("FileDialogs_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the path &quot;{0}&quot; exists..
        /// </summary>
        public static string FileDialogs_CheckThePath {
            get {
                return ResourceManager.GetString("FileDialogs_CheckThePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file &quot;{0}&quot; already exists. Do you want to replace it?.
        /// </summary>
        public static string FileDialogs_ConfirmSave {
            get {
                return ResourceManager.GetString("FileDialogs_ConfirmSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string FileDialogs_Copy {
            get {
                return ResourceManager.GetString("FileDialogs_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy to...
        /// </summary>
        public static string FileDialogs_CopyTo {
            get {
                return ResourceManager.GetString("FileDialogs_CopyTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut.
        /// </summary>
        public static string FileDialogs_Cut {
            get {
                return ResourceManager.GetString("FileDialogs_Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string FileDialogs_DateHeader {
            get {
                return ResourceManager.GetString("FileDialogs_DateHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string FileDialogs_Delete {
            get {
                return ResourceManager.GetString("FileDialogs_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string FileDialogs_Details {
            get {
                return ResourceManager.GetString("FileDialogs_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string FileDialogs_Edit {
            get {
                return ResourceManager.GetString("FileDialogs_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extra large icons.
        /// </summary>
        public static string FileDialogs_ExtraLargeIcons {
            get {
                return ResourceManager.GetString("FileDialogs_ExtraLargeIcons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file &quot;{0}&quot; already exists..
        /// </summary>
        public static string FileDialogs_FileExists {
            get {
                return ResourceManager.GetString("FileDialogs_FileExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File folder.
        /// </summary>
        public static string FileDialogs_FileFolderType {
            get {
                return ResourceManager.GetString("FileDialogs_FileFolderType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name:.
        /// </summary>
        public static string FileDialogs_FileName {
            get {
                return ResourceManager.GetString("FileDialogs_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the following characters : / \ * ? &quot; &lt; &gt; |.
        /// </summary>
        public static string FileDialogs_FileNameWrongCharacters {
            get {
                return ResourceManager.GetString("FileDialogs_FileNameWrongCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to b.
        /// </summary>
        public static string FileDialogs_FileSizes_B {
            get {
                return ResourceManager.GetString("FileDialogs_FileSizes_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gb.
        /// </summary>
        public static string FileDialogs_FileSizes_GB {
            get {
                return ResourceManager.GetString("FileDialogs_FileSizes_GB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to kb.
        /// </summary>
        public static string FileDialogs_FileSizes_KB {
            get {
                return ResourceManager.GetString("FileDialogs_FileSizes_KB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mb.
        /// </summary>
        public static string FileDialogs_FileSizes_MB {
            get {
                return ResourceManager.GetString("FileDialogs_FileSizes_MB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tb.
        /// </summary>
        public static string FileDialogs_FileSizes_TB {
            get {
                return ResourceManager.GetString("FileDialogs_FileSizes_TB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        public static string FileDialogs_Folder {
            get {
                return ResourceManager.GetString("FileDialogs_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward.
        /// </summary>
        public static string FileDialogs_Forward {
            get {
                return ResourceManager.GetString("FileDialogs_Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The only supported extension is &quot;{0}&quot;. Do you want to add that extension instead of typed &quot;{1}&quot;.
        /// </summary>
        public static string FileDialogs_InvalidExtensionConfirmation {
            get {
                return ResourceManager.GetString("FileDialogs_InvalidExtensionConfirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The filename cannot contain no characters or any of the following: \/:*?&lt;&gt;|&quot;.
        /// </summary>
        public static string FileDialogs_InvalidFileName {
            get {
                return ResourceManager.GetString("FileDialogs_InvalidFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The only supported extension is &quot;{0}&quot;..
        /// </summary>
        public static string FileDialogs_InvalidOrMissingExtension {
            get {
                return ResourceManager.GetString("FileDialogs_InvalidOrMissingExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the path &quot;{0}&quot; exists..
        /// </summary>
        public static string FileDialogs_InvalidPath {
            get {
                return ResourceManager.GetString("FileDialogs_InvalidPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Large icons.
        /// </summary>
        public static string FileDialogs_LargeIcons {
            get {
                return ResourceManager.GetString("FileDialogs_LargeIcons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to List.
        /// </summary>
        public static string FileDialogs_List {
            get {
                return ResourceManager.GetString("FileDialogs_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium icons.
        /// </summary>
        public static string FileDialogs_MediumIcons {
            get {
                return ResourceManager.GetString("FileDialogs_MediumIcons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move to...
        /// </summary>
        public static string FileDialogs_MoveTo {
            get {
                return ResourceManager.GetString("FileDialogs_MoveTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string FileDialogs_NameHeader {
            get {
                return ResourceManager.GetString("FileDialogs_NameHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New folder.
        /// </summary>
        public static string FileDialogs_NewFolder {
            get {
                return ResourceManager.GetString("FileDialogs_NewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string FileDialogs_No {
            get {
                return ResourceManager.GetString("FileDialogs_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string FileDialogs_OK {
            get {
                return ResourceManager.GetString("FileDialogs_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string FileDialogs_Open {
            get {
                return ResourceManager.GetString("FileDialogs_Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        public static string FileDialogs_OpenFileDialogHeader {
            get {
                return ResourceManager.GetString("FileDialogs_OpenFileDialogHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open folder.
        /// </summary>
        public static string FileDialogs_OpenFolder {
            get {
                return ResourceManager.GetString("FileDialogs_OpenFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse for Folder.
        /// </summary>
        public static string FileDialogs_OpenFolderDialogHeader {
            get {
                return ResourceManager.GetString("FileDialogs_OpenFolderDialogHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open read-only.
        /// </summary>
        public static string FileDialogs_OpenReadOnly {
            get {
                return ResourceManager.GetString("FileDialogs_OpenReadOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        public static string FileDialogs_Paste {
            get {
                return ResourceManager.GetString("FileDialogs_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        public static string FileDialogs_Properties {
            get {
                return ResourceManager.GetString("FileDialogs_Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        public static string FileDialogs_Rename {
            get {
                return ResourceManager.GetString("FileDialogs_Rename", resourceCulture);
            }
        }
    }
}
