namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {

        public static string PivotFieldList_PercentOfGrandTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentOfGrandTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentOfRowTotal {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentOfRowTotal", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PercentRunningTotalIn {
            get {
                return ResourceManager.GetString("PivotFieldList_PercentRunningTotalIn", resourceCulture);
            }
        }
        
        public static string PivotFieldList_PleaseRefreshThePivot {
            get {
                return ResourceManager.GetString("PivotFieldList_PleaseRefreshThePivot", resourceCulture);
            }
        }

        public static string PivotFieldList_RankLargestToSmallest {
            get {
                return ResourceManager.GetString("PivotFieldList_RankLargestToSmallest", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RankSmallestToLargest {
            get {
                return ResourceManager.GetString("PivotFieldList_RankSmallestToLargest", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Refresh {
            get {
                return ResourceManager.GetString("PivotFieldList_Refresh", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RelativeToNext {
            get {
                return ResourceManager.GetString("PivotFieldList_RelativeToNext", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RelativeToPrevious {
            get {
                return ResourceManager.GetString("PivotFieldList_RelativeToPrevious", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ReportFilter {
            get {
                return ResourceManager.GetString("PivotFieldList_ReportFilter", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RowLabels {
            get {
                return ResourceManager.GetString("PivotFieldList_RowLabels", resourceCulture);
            }
        }
        
        public static string PivotFieldList_RunningTotalIn {
            get {
                return ResourceManager.GetString("PivotFieldList_RunningTotalIn", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SelectAll {
            get {
                return ResourceManager.GetString("PivotFieldList_SelectAll", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SelectItem {
            get {
                return ResourceManager.GetString("PivotFieldList_SelectItem", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SelectItems {
            get {
                return ResourceManager.GetString("PivotFieldList_SelectItems", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SelectStep {
            get {
                return ResourceManager.GetString("PivotFieldList_SelectStep", resourceCulture);
            }
        }

        public static string PivotFieldList_SetAverageAggregate {
            get {
                return ResourceManager.GetString("PivotFieldList_SetAverageAggregate", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SetCountAggregate {
            get {
                return ResourceManager.GetString("PivotFieldList_SetCountAggregate", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SetIndexTotalFormat {
            get {
                return ResourceManager.GetString("PivotFieldList_SetIndexTotalFormat", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SetPercentOfGrandTotalFormat {
            get {
                return ResourceManager.GetString("PivotFieldList_SetPercentOfGrandTotalFormat", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SetSumAggregate {
            get {
                return ResourceManager.GetString("PivotFieldList_SetSumAggregate", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Show {
            get {
                return ResourceManager.GetString("PivotFieldList_Show", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ShowEmptyGroups {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowEmptyGroups", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ShowItemsForWhich {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowItemsForWhich", resourceCulture);
            }
        }

        public static string PivotFieldList_ShowItemsForWhichTheLabel {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowItemsForWhichTheLabel", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ShowSubTotals {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowSubTotals", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ShowValuesAs {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowValuesAs", resourceCulture);
            }
        }

        public static string PivotFieldList_ShowValuesAsP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_ShowValuesAsP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Sort_BySortKeys {
            get {
                return ResourceManager.GetString("PivotFieldList_Sort_BySortKeys", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortAtoZ {
            get {
                return ResourceManager.GetString("PivotFieldList_SortAtoZ", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortOptions {
            get {
                return ResourceManager.GetString("PivotFieldList_SortOptions", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_SortP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SortZtoA {
            get {
                return ResourceManager.GetString("PivotFieldList_SortZtoA", resourceCulture);
            }
        }

        public static string PivotFieldList_Step {
            get {
                return ResourceManager.GetString("PivotFieldList_Step", resourceCulture);
            }
        }
        
        public static string PivotFieldList_StringFormatDescription {
            get {
                return ResourceManager.GetString("PivotFieldList_StringFormatDescription", resourceCulture);
            }
        }
        
        public static string PivotFieldList_SummarizeValuesBy {
            get {
                return ResourceManager.GetString("PivotFieldList_SummarizeValuesBy", resourceCulture);
            }
        }
        
        public static string PivotFieldList_TheActionRequiresMoreRecentInformation {
            get {
                return ResourceManager.GetString("PivotFieldList_TheActionRequiresMoreRecentInformation", resourceCulture);
            }
        }

        public static string PivotFieldList_Top10FilterP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_Top10FilterP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Top10Items {
            get {
                return ResourceManager.GetString("PivotFieldList_Top10Items", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Top10Percent {
            get {
                return ResourceManager.GetString("PivotFieldList_Top10Percent", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Top10Sum {
            get {
                return ResourceManager.GetString("PivotFieldList_Top10Sum", resourceCulture);
            }
        }
        
        public static string PivotFieldList_TopItems {
            get {
                return ResourceManager.GetString("PivotFieldList_TopItems", resourceCulture);
            }
        }
        
        public static string PivotFieldList_TopTenFilter {
            get {
                return ResourceManager.GetString("PivotFieldList_TopTenFilter", resourceCulture);
            }
        }
        
        public static string PivotFieldList_Update {
            get {
                return ResourceManager.GetString("PivotFieldList_Update", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueFilter {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueFilter", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueFilterP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueFilterP0", resourceCulture);
            }
        }
        
        public static string PivotFieldList_ValueSummarizationP0 {
            get {
                return ResourceManager.GetString("PivotFieldList_ValueSummarizationP0", resourceCulture);
            }
        }
        
        public static string PivotFiledList_Values {
            get {
                return ResourceManager.GetString("PivotFiledList_Values", resourceCulture);
            }
        }
        
        public static string PopupIndexOutOfRange {
            get {
                return ResourceManager.GetString("PopupIndexOutOfRange", resourceCulture);
            }
        }

        public static string PositionX {
            get {
                return ResourceManager.GetString("PositionX", resourceCulture);
            }
        }

        public static string PositionY {
            get {
                return ResourceManager.GetString("PositionY", resourceCulture);
            }
        }

        public static string PreviousAppointment {
            get {
                return ResourceManager.GetString("PreviousAppointment", resourceCulture);
            }
        }

        public static string PrintPreview_Print {
            get {
                return ResourceManager.GetString("PrintPreview_Print", resourceCulture);
            }
        }
        
        public static string PrintPreview_Settings {
            get {
                return ResourceManager.GetString("PrintPreview_Settings", resourceCulture);
            }
        }

        public static string Quarter {
            get {
                return ResourceManager.GetString("Quarter", resourceCulture);
            }
        }
        
        public static string QuarterShort {
            get {
                return ResourceManager.GetString("QuarterShort", resourceCulture);
            }
        }

        public static string RadDataPagerEllipsisString {
            get {
                return ResourceManager.GetString("RadDataPagerEllipsisString", resourceCulture);
            }
        }
        
        public static string RadDataPagerOf {
            get {
                return ResourceManager.GetString("RadDataPagerOf", resourceCulture);
            }
        }
        
        public static string RadDataPagerPage {
            get {
                return ResourceManager.GetString("RadDataPagerPage", resourceCulture);
            }
        }

        public static string RangeOfRecurrence{
            get {
                return ResourceManager.GetString("RangeOfRecurrence", resourceCulture);
            }
        }

        public static string RecurEvery {
            get {
                return ResourceManager.GetString("RecurEvery", resourceCulture);
            }
        }

        public static string RecurrencePattern {
            get {
                return ResourceManager.GetString("RecurrencePattern", resourceCulture);
            }
        }

        public static string RelationToolTip {
            get {
                return ResourceManager.GetString("RelationToolTip", resourceCulture);
            }
        }

        public static string RemoveRecurrence {
            get {
                return ResourceManager.GetString("RemoveRecurrence", resourceCulture);
            }
        }

        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string ResetAll {
            get {
                return ResourceManager.GetString("ResetAll", resourceCulture);
            }
        }

        public static string ResizeOccurrence {
            get {
                return ResourceManager.GetString("ResizeOccurrence", resourceCulture);
            }
        }

        public static string ResizeRecurringItemQuestion {
            get {
                return ResourceManager.GetString("ResizeRecurringItemQuestion", resourceCulture);
            }
        }

        public static string ResizeSeries {
            get {
                return ResourceManager.GetString("ResizeSeries", resourceCulture);
            }
        }

        public static string ResourceEditingMessage {
            get {
                return ResourceManager.GetString("ResourceEditingMessage", resourceCulture);
            }
        }

        public static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        public static string RestoreOriginalOccurrence {
            get {
                return ResourceManager.GetString("RestoreOriginalOccurrence", resourceCulture);
            }
        }

        public static string Retry {
            get {
                return ResourceManager.GetString("Retry", resourceCulture);
            }
        }

        public static string RibbonBarGalleryButtonMore {
            get {
                return ResourceManager.GetString("RibbonBarGalleryButtonMore", resourceCulture);
            }
        }
        
        public static string RibbonBarGalleryButtonUpDown {
            get {
                return ResourceManager.GetString("RibbonBarGalleryButtonUpDown", resourceCulture);
            }
        }

        public static string RibbonBarQATCustomize {
            get {
                return ResourceManager.GetString("RibbonBarQATCustomize", resourceCulture);
            }
        }

        public static string RibbonBarQATMinimize {
            get {
                return ResourceManager.GetString("RibbonBarQATMinimize", resourceCulture);
            }
        }
        
        public static string RibbonBarQATShowAbove {
            get {
                return ResourceManager.GetString("RibbonBarQATShowAbove", resourceCulture);
            }
        }
        
        public static string RibbonBarQATShowBelow {
            get {
                return ResourceManager.GetString("RibbonBarQATShowBelow", resourceCulture);
            }
        }

        public static string RibbonBarWindowTitleDivider {
            get {
                return ResourceManager.GetString("RibbonBarWindowTitleDivider", resourceCulture);
            }
        }

        public static string RibbonViewExpandRibbon {
            get {
                return ResourceManager.GetString("RibbonViewExpandRibbon", resourceCulture);
            }
        }
        
        public static string RibbonViewGalleryButtonMore {
            get {
                return ResourceManager.GetString("RibbonViewGalleryButtonMore", resourceCulture);
            }
        }
        
        public static string RibbonViewGalleryButtonUpDown {
            get {
                return ResourceManager.GetString("RibbonViewGalleryButtonUpDown", resourceCulture);
            }
        }
        
        public static string RibbonViewGalleryOfPart {
            get {
                return ResourceManager.GetString("RibbonViewGalleryOfPart", resourceCulture);
            }
        }
        
        public static string RibbonViewHelp {
            get {
                return ResourceManager.GetString("RibbonViewHelp", resourceCulture);
            }
        }
        
        public static string RibbonViewLayoutModeButtonContent {
            get {
                return ResourceManager.GetString("RibbonViewLayoutModeButtonContent", resourceCulture);
            }
        }
        
        public static string RibbonViewMinimizeRibbon {
            get {
                return ResourceManager.GetString("RibbonViewMinimizeRibbon", resourceCulture);
            }
        }
        
        public static string RibbonViewQATCustomize {
            get {
                return ResourceManager.GetString("RibbonViewQATCustomize", resourceCulture);
            }
        }
        
        public static string RibbonViewQATMinimize {
            get {
                return ResourceManager.GetString("RibbonViewQATMinimize", resourceCulture);
            }
        }
        
        public static string RibbonViewQATRestore {
            get {
                return ResourceManager.GetString("RibbonViewQATRestore", resourceCulture);
            }
        }
        
        public static string RibbonViewQATShowAbove {
            get {
                return ResourceManager.GetString("RibbonViewQATShowAbove", resourceCulture);
            }
        }
        
        public static string RibbonViewQATShowBelow {
            get {
                return ResourceManager.GetString("RibbonViewQATShowBelow", resourceCulture);
            }
        }
        
        public static string RibbonViewWindowTitleDivider {
            get {
                return ResourceManager.GetString("RibbonViewWindowTitleDivider", resourceCulture);
            }
        }
        
        public static string RibbonWindowClose {
            get {
                return ResourceManager.GetString("RibbonWindowClose", resourceCulture);
            }
        }
        
        public static string RibbonWindowMaximize {
            get {
                return ResourceManager.GetString("RibbonWindowMaximize", resourceCulture);
            }
        }
        
        public static string RibbonWindowMinimize {
            get {
                return ResourceManager.GetString("RibbonWindowMinimize", resourceCulture);
            }
        }
        
        public static string RibbonWindowRestoreDown {
            get {
                return ResourceManager.GetString("RibbonWindowRestoreDown", resourceCulture);
            }
        }

        public static string RotationAngle {
            get {
                return ResourceManager.GetString("RotationAngle", resourceCulture);
            }
        }

        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }

        public static string SaveAndClose {
            get {
                return ResourceManager.GetString("SaveAndClose", resourceCulture);
            }
        }

        public static string SaveAndCloseCommandText {
            get {
                return ResourceManager.GetString("SaveAndCloseCommandText", resourceCulture);
            }
        }

        public static string SaveAppointment {
            get {
                return ResourceManager.GetString("SaveAppointment", resourceCulture);
            }
        }

        public static string SaveRecurrence {
            get {
                return ResourceManager.GetString("SaveRecurrence", resourceCulture);
            }
        }
   
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }

        public static string SearchByText {
            get {
                return ResourceManager.GetString("SearchByText", resourceCulture);
            }
        }

        public static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }

        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }

        public static string SelectCurrentItem {
            get {
                return ResourceManager.GetString("SelectCurrentItem", resourceCulture);
            }
        }

        public static string SelectCurrentUnit {
            get {
                return ResourceManager.GetString("SelectCurrentUnit", resourceCulture);
            }
        }

        public static string SelectViewDefinition {
            get {
                return ResourceManager.GetString("SelectViewDefinition", resourceCulture);
            }
        }

        public static string SetAgendaViewMode {
            get {
                return ResourceManager.GetString("SetAgendaViewMode", resourceCulture);
            }
        }

        public static string SetDayViewMode {
            get {
                return ResourceManager.GetString("SetDayViewMode", resourceCulture);
            }
        }

        public static string SetMonthViewMode {
            get {
                return ResourceManager.GetString("SetMonthViewMode", resourceCulture);
            }
        }
        
        public static string SetTimelineViewMode {
            get {
                return ResourceManager.GetString("SetTimelineViewMode", resourceCulture);
            }
        }

        public static string SettingsPane_AlignBottom {
            get {
                return ResourceManager.GetString("SettingsPane_AlignBottom", resourceCulture);
            }
        }
        
        public static string SettingsPane_AlignCenter {
            get {
                return ResourceManager.GetString("SettingsPane_AlignCenter", resourceCulture);
            }
        }

        public static string SettingsPane_AlignLeft {
        	get {
        		return ResourceManager.GetString("SettingsPane_AlignLeft", resourceCulture);
        	}
        }
        
        public static string SettingsPane_AlignMiddle {
            get {
                return ResourceManager.GetString("SettingsPane_AlignMiddle", resourceCulture);
            }
        }
        
        public static string SettingsPane_AlignRight {
            get {
                return ResourceManager.GetString("SettingsPane_AlignRight", resourceCulture);
            }
        }

        public static string SettingsPane_AlignTop {
        	get {
        		return ResourceManager.GetString("SettingsPane_AlignTop", resourceCulture);
        	}
        }
        
        public static string SettingsPane_ArrangeTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_ArrangeTab", resourceCulture);
        	}
        }
        
        public static string SettingsPane_BezierConnectionType {
            get {
                return ResourceManager.GetString("SettingsPane_BezierConnectionType", resourceCulture);
            }
        }
        
        public static string SettingsPane_ColorStyles {
            get {
                return ResourceManager.GetString("SettingsPane_ColorStyles", resourceCulture);
            }
        }

        public static string SettingsPane_ColorTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_ColorTab", resourceCulture);
        	}
        }

        public static string SettingsPane_ConnectionTypeTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_ConnectionTypeTab", resourceCulture);
        	}
        }
        
        public static string SettingsPane_Copy {
            get {
                return ResourceManager.GetString("SettingsPane_Copy", resourceCulture);
            }
        }
        
        public static string SettingsPane_Cut {
            get {
                return ResourceManager.GetString("SettingsPane_Cut", resourceCulture);
            }
        }
        
        public static string SettingsPane_Delete {
            get {
                return ResourceManager.GetString("SettingsPane_Delete", resourceCulture);
            }
        }

        public static string SettingsPane_GeneralTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_GeneralTab", resourceCulture);
        	}
        }

        public static string SettingsPane_GeometryTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_GeometryTab", resourceCulture);
        	}
        }
        
        public static string SettingsPane_GoToBack {
            get {
                return ResourceManager.GetString("SettingsPane_GoToBack", resourceCulture);
            }
        }
        
        public static string SettingsPane_GoToFront {
            get {
                return ResourceManager.GetString("SettingsPane_GoToFront", resourceCulture);
            }
        }
        
        public static string SettingsPane_GradientStyles {
            get {
                return ResourceManager.GetString("SettingsPane_GradientStyles", resourceCulture);
            }
        }
        
        public static string SettingsPane_Group {
            get {
                return ResourceManager.GetString("SettingsPane_Group", resourceCulture);
            }
        }

        public static string SettingsPane_HomeTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_HomeTab", resourceCulture);
        	}
        }
        
        public static string SettingsPane_Opacity {
            get {
                return ResourceManager.GetString("SettingsPane_Opacity", resourceCulture);
            }
        }
        
        public static string SettingsPane_Paste {
            get {
                return ResourceManager.GetString("SettingsPane_Paste", resourceCulture);
            }
        }

        public static string SettingsPane_RightAngleConnectionType {
            get {
                return ResourceManager.GetString("SettingsPane_RightAngleConnectionType", resourceCulture);
            }
        }
        
        public static string SettingsPane_RoundAngleConnectionType {
            get {
                return ResourceManager.GetString("SettingsPane_RoundAngleConnectionType", resourceCulture);
            }
        }
        
        public static string SettingsPane_SendBackward {
            get {
                return ResourceManager.GetString("SettingsPane_SendBackward", resourceCulture);
            }
        }
        
        public static string SettingsPane_SendForward {
            get {
                return ResourceManager.GetString("SettingsPane_SendForward", resourceCulture);
            }
        }

        public static string SettingsPane_SizeTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_SizeTab", resourceCulture);
        	}
        }

        public static string SettingsPane_StyleTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_StyleTab", resourceCulture);
        	}
        }

        public static string SettingsPane_TextTab {
        	get {
        		return ResourceManager.GetString("SettingsPane_TextTab", resourceCulture);
        	}
        }

        public static string SettingsPane_Ungroup {
            get {
                return ResourceManager.GetString("SettingsPane_Ungroup", resourceCulture);
            }
        }

        public static string SetWeekViewMode {
            get {
                return ResourceManager.GetString("SetWeekViewMode", resourceCulture);
            }
        }

        public static string ShowAs {
            get {
                return ResourceManager.GetString("ShowAs", resourceCulture);
            }
        }

        public static string SpellChecker_CellValidatingMessage {
            get {
                return ResourceManager.GetString("SpellChecker_CellValidatingMessage", resourceCulture);
            }
        }

        public static string SpellChecker_SpellingCheckIsCompleteMessage {
            get {
                return ResourceManager.GetString("SpellChecker_SpellingCheckIsCompleteMessage", resourceCulture);
            }
        }

        public static string SpellChecker_SpellingCheckIsCompleteMessageHeader {
            get {
                return ResourceManager.GetString("SpellChecker_SpellingCheckIsCompleteMessageHeader", resourceCulture);
            }
        }
        
        public static string SplashScreenLoading {
            get {
                return ResourceManager.GetString("SplashScreenLoading", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_AllBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_AllBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_Borders {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_Borders", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_BottomBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_BottomBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_DrawBorders {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_DrawBorders", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_LeftBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_LeftBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_LineColor {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_LineColor", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_LineStyle {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_LineStyle", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_MoreBorders {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_MoreBorders", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_NoBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_NoBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_OutsideBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_OutsideBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_RightBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_RightBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_ThickBottomBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_ThickBottomBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_ThickBoxBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_ThickBoxBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_TopAndBottomBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_TopAndBottomBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_TopAndThickBottomBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_TopAndThickBottomBorder", resourceCulture);
            }
        }

        public static string Spreadsheet_BorderMenu_TopBorder {
            get {
                return ResourceManager.GetString("Spreadsheet_BorderMenu_TopBorder", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ColorGallery_ConfirmThemeColorsDelete {
            get {
                return ResourceManager.GetString("Spreadsheet_ColorGallery_ConfirmThemeColorsDelete", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ColorSelector_Colors {
            get {
                return ResourceManager.GetString("Spreadsheet_ColorSelector_Colors", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ColorSelector_MoreColors {
            get {
                return ResourceManager.GetString("Spreadsheet_ColorSelector_MoreColors", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ColorSelector_OfficeColors {
            get {
                return ResourceManager.GetString("Spreadsheet_ColorSelector_OfficeColors", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Command_MergedCells {
            get {
                return ResourceManager.GetString("Spreadsheet_Command_MergedCells", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Command_NoData {
            get {
                return ResourceManager.GetString("Spreadsheet_Command_NoData", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Command_WrongSelection {
            get {
                return ResourceManager.GetString("Spreadsheet_Command_WrongSelection", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewTheme_Custom {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewTheme_Custom", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent1 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent1", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent2 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent2", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent3 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent3", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent4 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent4", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent5 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent5", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_Accent6 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Accent6", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_FollowedHyperlink {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_FollowedHyperlink", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Hyperlink {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Hyperlink", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Name {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Name", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Sample {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Sample", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_Text", resourceCulture);
            }
        }

        public static string Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundDark1 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundDark1", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundDark2 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundDark2", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundLight1 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundLight1", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundLight2 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_TextBackGroundLight2", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeColorsDialog_ThemeColors {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeColorsDialog_ThemeColors", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_BodyFont {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_BodyFont", resourceCulture);
            }
        }
    }
}
