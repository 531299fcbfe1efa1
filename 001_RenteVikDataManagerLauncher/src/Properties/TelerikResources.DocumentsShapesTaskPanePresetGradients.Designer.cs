namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
    
        public static string Documents_RadRichTextBox_Shapes_TaskPane_PresetGradients {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_PresetGradients", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Radial {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Radial", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_SolidFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_SolidFill", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_SolidLine {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_SolidLine", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Transparency {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Transparency", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Type {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Type", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Width {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Width", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Teardrop_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Teardrop_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_TextBox_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TextBox_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ThoughtBubbleCloud_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ThoughtBubbleCloud_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Trapezoid_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Trapezoid_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Wave_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Wave_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Weights {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Weights", resourceCulture);
            }
        }
        
        public static string Documents_ReferenceTypes_Bookmark {
            get {
                return ResourceManager.GetString("Documents_ReferenceTypes_Bookmark", resourceCulture);
            }
        }
        
        public static string Documents_ReferenceTypes_Heading {
            get {
                return ResourceManager.GetString("Documents_ReferenceTypes_Heading", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_NextRow {
            get {
                return ResourceManager.GetString("Documents_RowProperties_NextRow", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_PreviousRow {
            get {
                return ResourceManager.GetString("Documents_RowProperties_PreviousRow", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RepeatAsHeaderRow {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RepeatAsHeaderRow", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowHeight_InvalidNumberMessage {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowHeight_InvalidNumberMessage", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowHeight_InvalidNumberMessageHeader {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowHeight_InvalidNumberMessageHeader", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowHeightAtLeast {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowHeightAtLeast", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowIndex {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowIndex", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowOptions {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowOptions", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_RowSize {
            get {
                return ResourceManager.GetString("Documents_RowProperties_RowSize", resourceCulture);
            }
        }
        
        public static string Documents_RowProperties_SpecifyHeight {
            get {
                return ResourceManager.GetString("Documents_RowProperties_SpecifyHeight", resourceCulture);
            }
        }
        
        public static string Documents_SaveCommand_UnableToSaveFile {
            get {
                return ResourceManager.GetString("Documents_SaveCommand_UnableToSaveFile", resourceCulture);
            }
        }
        
        public static string Documents_SaveCommand_UnsupportedFileFormat {
            get {
                return ResourceManager.GetString("Documents_SaveCommand_UnsupportedFileFormat", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_ColumnNumber {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_ColumnNumber", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_ColumnSpacing {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_ColumnSpacing", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_ColumnWidth {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_ColumnWidth", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_EqualColumnWidth {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_EqualColumnWidth", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_Header {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_LeftColumns {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_LeftColumns", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_LineBetween {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_LineBetween", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_NumberOfColumns {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_NumberOfColumns", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_OneColumn {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_OneColumn", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_Presets {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_Presets", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_RightColumns {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_RightColumns", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_ThreeColumns {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_ThreeColumns", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_TwoColumns {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_TwoColumns", resourceCulture);
            }
        }
        
        public static string Documents_SectionColumnsDialog_WidthAndSpacing {
            get {
                return ResourceManager.GetString("Documents_SectionColumnsDialog_WidthAndSpacing", resourceCulture);
            }
        }
        
        public static string Documents_SetNumberingValueDialog_AdvanceValue {
            get {
                return ResourceManager.GetString("Documents_SetNumberingValueDialog_AdvanceValue", resourceCulture);
            }
        }
        
        public static string Documents_SetNumberingValueDialog_Header {
            get {
                return ResourceManager.GetString("Documents_SetNumberingValueDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_SetNumberingValueDialog_LessValue {
            get {
                return ResourceManager.GetString("Documents_SetNumberingValueDialog_LessValue", resourceCulture);
            }
        }
        
        public static string Documents_SetNumberingValueDialog_StartNewList {
            get {
                return ResourceManager.GetString("Documents_SetNumberingValueDialog_StartNewList", resourceCulture);
            }
        }
        
        public static string Documents_ShapesGallery_ScreenTip_Description {
            get {
                return ResourceManager.GetString("Documents_ShapesGallery_ScreenTip_Description", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_AddToDictionary {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_AddToDictionary", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_Change {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_Change", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_ChangeAll {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_ChangeAll", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_ChangeAllUndoGroup_DisplayText {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_ChangeAllUndoGroup_DisplayText", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_ChangeTo {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_ChangeTo", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_EditCustomDictionary {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_EditCustomDictionary", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_Header {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_Ignore {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_Ignore", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_IgnoreAll {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_IgnoreAll", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_NotInDictionary {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_NotInDictionary", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_SpellingCheckIsComplete {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_SpellingCheckIsComplete", resourceCulture);
            }
        }
        
        public static string Documents_SpellCheckingDialog_Suggestions {
            get {
                return ResourceManager.GetString("Documents_SpellCheckingDialog_Suggestions", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_BasedOn {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_BasedOn", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_Font {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_Font", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_LinkedTo {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_LinkedTo", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_NextStyle {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_NextStyle", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_Paragraph {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_Paragraph", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_Style {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_Style", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_Table {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_Table", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_TableCell {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_TableCell", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_TableRow {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_TableRow", resourceCulture);
            }
        }
        
        public static string Documents_StyleDefinition_Type {
            get {
                return ResourceManager.GetString("Documents_StyleDefinition_Type", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_AddToQuickStyleList {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_AddToQuickStyleList", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Advanced {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Advanced", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_ApplyFormattingTo {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_ApplyFormattingTo", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Banding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Banding", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_AllBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_AllBorders", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_BottomBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_BottomBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_InnerHorizontalBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InnerHorizontalBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_InnerVerticalBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InnerVerticalBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_InsideBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_InsideBorders", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_LeftBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_LeftBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_NoBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_NoBorders", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_OutsideBorders {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_OutsideBorders", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_RightBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_RightBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BorderType_TopBorder {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BorderType_TopBorder", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BottomLeftCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BottomLeftCell", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_BottomRightCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_BottomRightCell", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Character {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Character", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_CreateStyleHeader {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_CreateStyleHeader", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_DefineNewListStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_DefineNewListStyle", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_DuplicatedStyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_DuplicatedStyleName", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_EmptyStyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EmptyStyleName", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_EvenColumnBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EvenColumnBanding", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_EvenRowBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_EvenRowBanding", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_FirstColumn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_FirstColumn", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_FirstRow {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_FirstRow", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Format {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Format", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Formatting {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Formatting", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_LastColumn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LastColumn", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_LastRow {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LastRow", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_LinkedStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_LinkedStyle", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_List {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_List", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NoBandingValue {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NoBandingValue", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NoStyle {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NoStyle", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NotSupportedStyleEditing {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NotSupportedStyleEditing", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NotSupportedStyleType {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NotSupportedStyleType", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NumberOfColumnsInColumnBand {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NumberOfColumnsInColumnBand", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_NumberOfRowsInRowBand {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_NumberOfRowsInRowBand", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_OddColumnBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_OddColumnBanding", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_OddRowBanding {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_OddRowBanding", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Paragraph {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Paragraph", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Properties {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Properties", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_StyleBasedOn {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleBasedOn", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_StyleForFollowingParagraph {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleForFollowingParagraph", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_StyleName {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleName", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_StyleType {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_StyleType", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_Table {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_Table", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_TopLeftCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_TopLeftCell", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_TopRightCell {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_TopRightCell", resourceCulture);
            }
        }
        
        public static string Documents_StyleFormattingPropertiesDialog_WholeTable {
            get {
                return ResourceManager.GetString("Documents_StyleFormattingPropertiesDialog_WholeTable", resourceCulture);
            }
        }
        
        public static string Documents_StylesGallery_ScreenTip_Description {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_ScreenTip_Description", resourceCulture);
            }
        }
        
        public static string Documents_StylesGallery_ScreenTip_Title {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_ScreenTip_Title", resourceCulture);
            }
        }
        
        public static string Documents_StylesGallery_Title {
            get {
                return ResourceManager.GetString("Documents_StylesGallery_Title", resourceCulture);
            }
        }
        
        public static string Documents_TableAndCellPadding_AllTheSame {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_AllTheSame", resourceCulture);
            }
        }
        
        public static string Documents_TableAndCellPadding_Bottom {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Bottom", resourceCulture);
            }
        }
        
        public static string Documents_TableAndCellPadding_Left {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Left", resourceCulture);
            }
        }
        
        public static string Documents_TableAndCellPadding_Right {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Right", resourceCulture);
            }
        }
        
        public static string Documents_TableAndCellPadding_Top {
            get {
                return ResourceManager.GetString("Documents_TableAndCellPadding_Top", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_All {
            get {
                return ResourceManager.GetString("Documents_TableBorders_All", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_ApplyBordersText {
            get {
                return ResourceManager.GetString("Documents_TableBorders_ApplyBordersText", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_Box {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Box", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_Custom {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Custom", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_Grid {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Grid", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_None {
            get {
                return ResourceManager.GetString("Documents_TableBorders_None", resourceCulture);
            }
        }
        
        public static string Documents_TableBorders_Setting {
            get {
                return ResourceManager.GetString("Documents_TableBorders_Setting", resourceCulture);
            }
        }
        
        public static string Documents_TableBordersDialog_CellBorders {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_CellBorders", resourceCulture);
            }
        }
        
        public static string Documents_TableBordersDialog_Header {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_TableBordersDialog_TableBorders {
            get {
                return ResourceManager.GetString("Documents_TableBordersDialog_TableBorders", resourceCulture);
            }
        }
        
        public static string Documents_TableBorderSelector_AutomaticColorName {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_AutomaticColorName", resourceCulture);
            }
        }
        
        public static string Documents_TableBorderSelector_Color {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Color", resourceCulture);
            }
        }
        
        public static string Documents_TableBorderSelector_Preview {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Preview", resourceCulture);
            }
        }
        
        public static string Documents_TableBorderSelector_Style {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Style", resourceCulture);
            }
        }
        
        public static string Documents_TableBorderSelector_Width {
            get {
                return ResourceManager.GetString("Documents_TableBorderSelector_Width", resourceCulture);
            }
        }
        
        public static string Documents_TableCellBorders_ApplyBordersText {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_ApplyBordersText", resourceCulture);
            }
        }
        
        public static string Documents_TableCellBorders_Box {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Box", resourceCulture);
            }
        }
        
        public static string Documents_TableCellBorders_Custom {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Custom", resourceCulture);
            }
        }
        
        public static string Documents_TableCellBorders_None {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_None", resourceCulture);
            }
        }
        
        public static string Documents_TableCellBorders_Setting {
            get {
                return ResourceManager.GetString("Documents_TableCellBorders_Setting", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_Background {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_Background", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_CellPaddings {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_CellPaddings", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_Color {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_Color", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_TextAlignment {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_TextAlignment", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_TextAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_TextAlignment_Center", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_TextAlignment_Justified {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_TextAlignment_Justified", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_TextAlignment_Left {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_TextAlignment_Left", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_TextAlignment_Right {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_TextAlignment_Right", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_VerticalAlignment {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_VerticalAlignment", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_VerticalAlignment_Bottom {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_VerticalAlignment_Bottom", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_VerticalAlignment_Middle {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_VerticalAlignment_Middle", resourceCulture);
            }
        }
        
        public static string Documents_TableCellProperties_VerticalAlignment_Top {
            get {
                return ResourceManager.GetString("Documents_TableCellProperties_VerticalAlignment_Top", resourceCulture);
            }
        }
        
        public static string Documents_TableofContentsDialog_CaptionLabel {
            get {
                return ResourceManager.GetString("Documents_TableofContentsDialog_CaptionLabel", resourceCulture);
            }
        }
    }
}
