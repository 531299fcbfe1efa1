namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Spreadsheet_ErrorExpressions_ReferenceErrorMessage {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ReferenceErrorMessage", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_SameWorkbook {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_SameWorkbook", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_ShapeWorksheet {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ShapeWorksheet", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_SheetAlreadyAdded {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_SheetAlreadyAdded", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_SheetTypeInvalidError {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_SheetTypeInvalidError", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_SheetTypeUnsupportedError {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_SheetTypeUnsupportedError", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_ShouldBeEqual {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ShouldBeEqual", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_ShouldBeNull {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ShouldBeNull", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_StyleExists {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_StyleExists", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_TokenNotContained {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_TokenNotContained", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_TokenNotFound {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_TokenNotFound", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_UnknownUnitType {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_UnknownUnitType", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_UnsupportedType {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_UnsupportedType", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_UpdateContextType {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_UpdateContextType", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_ValueError {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ValueError", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_ValueErrorMessage {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_ValueErrorMessage", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_WeDidntFindAnythingToPrint {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_WeDidntFindAnythingToPrint", resourceCulture);
        }
        
        public static string Spreadsheet_ErrorExpressions_WithinRange {
            get => ResourceManager.GetString("Spreadsheet_ErrorExpressions_WithinRange", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Color1 {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Color1", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Color2 {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Color2", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Colors {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Colors", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_DiagonalDown {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_DiagonalDown", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_DiagonalUp {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_DiagonalUp", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_FromCenter {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_FromCenter", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_FromCorner {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_FromCorner", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_GradientTab {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_GradientTab", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Header {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Header", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Horizontal {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Horizontal", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Sample {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Sample", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_ShadingStyles {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_ShadingStyles", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Variants {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Variants", resourceCulture);
        }
        
        public static string Spreadsheet_FillEffectsDialog_Vertical {
            get => ResourceManager.GetString("Spreadsheet_FillEffectsDialog_Vertical", resourceCulture);
        }

        public static string Spreadsheet_Filtering_ChangeFilteredRange {
            get => ResourceManager.GetString("Spreadsheet_Filtering_ChangeFilteredRange", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_ColumnFiltered {
            get => ResourceManager.GetString("Spreadsheet_Filtering_ColumnFiltered", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_HyperlinkException {
            get => ResourceManager.GetString("Spreadsheet_Filtering_HyperlinkException", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_HyperlinkException2 {
            get => ResourceManager.GetString("Spreadsheet_Filtering_HyperlinkException2", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_InvalidDynamicFilter {
            get => ResourceManager.GetString("Spreadsheet_Filtering_InvalidDynamicFilter", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_MergedException {
            get => ResourceManager.GetString("Spreadsheet_Filtering_MergedException", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_MergedException2 {
            get => ResourceManager.GetString("Spreadsheet_Filtering_MergedException2", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_NoFilterFound {
            get => ResourceManager.GetString("Spreadsheet_Filtering_NoFilterFound", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_RangeFilterNotAssigned {
            get => ResourceManager.GetString("Spreadsheet_Filtering_RangeFilterNotAssigned", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_RangeMustBeAssigned {
            get => ResourceManager.GetString("Spreadsheet_Filtering_RangeMustBeAssigned", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_UnfilteredColumn {
            get => ResourceManager.GetString("Spreadsheet_Filtering_UnfilteredColumn", resourceCulture);
        }
        
        public static string Spreadsheet_Filtering_UnknownCompareOperator {
            get => ResourceManager.GetString("Spreadsheet_Filtering_UnknownCompareOperator", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_AboveAverage {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_AboveAverage", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_AllDatesInThePeriod {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_AllDatesInThePeriod", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_April {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_April", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_August {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_August", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_BelowAverage {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_BelowAverage", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Between {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Between", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ClearFilter {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ClearFilter", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ColorSelectorAutomatic {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ColorSelectorAutomatic", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ColorSelectorNoFill {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ColorSelectorNoFill", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_CustomFilter {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_CustomFilter", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_CustomSort {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_CustomSort", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_DateFilters {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_DateFilters", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_December {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_December", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_DoesNotEqual {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_DoesNotEqual", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Equals {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Equals", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_February {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_February", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_FilterByCellColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_FilterByCellColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_FilterByColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_FilterByColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_FilterByFontColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_FilterByFontColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_GreaterThan {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_GreaterThan", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_GreaterThanOrEqualTo {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_GreaterThanOrEqualTo", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_January {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_January", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_July {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_July", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_June {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_June", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LastMonth {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LastMonth", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LastQuarter {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LastQuarter", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LastWeek {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LastWeek", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LastYear {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LastYear", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LessThan {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LessThan", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_LessThanOrEqualTo {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_LessThanOrEqualTo", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_March {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_March", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_May {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_May", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_NextMonth {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_NextMonth", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_NextQuarter {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_NextQuarter", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_NextWeek {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_NextWeek", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_NextYear {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_NextYear", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_November {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_November", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_NumberFilters {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_NumberFilters", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_October {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_October", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Oversize {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Oversize", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Quarter1 {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Quarter1", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Quarter2 {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Quarter2", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Quarter3 {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Quarter3", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Quarter4 {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Quarter4", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_September {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_September", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_SortByCellColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_SortByCellColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_SortByColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_SortByColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_SortByFontColor {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_SortByFontColor", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_SortLargestToSmallest {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_SortLargestToSmallest", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_SortSmallestToLargest {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_SortSmallestToLargest", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_TextFilters {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_TextFilters", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ThisMonth {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ThisMonth", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ThisQuarter {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ThisQuarter", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ThisWeek {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ThisWeek", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_ThisYear {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_ThisYear", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Today {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Today", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Tomorrow {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Tomorrow", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Top10 {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Top10", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_YearToDate {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_YearToDate", resourceCulture);
        }
        
        public static string Spreadsheet_FilteringPopup_Yesterday {
            get => ResourceManager.GetString("Spreadsheet_FilteringPopup_Yesterday", resourceCulture);
        }

        public static string Spreadsheet_FindAndReplaceDialog_ByColumns {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_ByColumns", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_ByRows {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_ByRows", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_CannotFindData {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_CannotFindData", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_CannotFindDataToReplace {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_CannotFindDataToReplace", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_CannotFindMatch {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_CannotFindMatch", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Cell {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Cell", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Find {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Find", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_FindAll {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_FindAll", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_FindNext {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_FindNext", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_FindWhat {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_FindWhat", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Formula {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Formula", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Formulas {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Formulas", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Header {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Header", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_LookIn {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_LookIn", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_MatchCase {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_MatchCase", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_MatchEntireContent {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_MatchEntireContent", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Replace {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Replace", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_ReplaceAll {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_ReplaceAll", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_ReplaceWith {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_ReplaceWith", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Search {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Search", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_SearchWasCompleted {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_SearchWasCompleted", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Sheet {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Sheet", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_SheetColumn {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_SheetColumn", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Value {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Value", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Values {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Values", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Within {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Within", resourceCulture);
        }
        
        public static string Spreadsheet_FindAndReplaceDialog_Workbook {
            get => ResourceManager.GetString("Spreadsheet_FindAndReplaceDialog_Workbook", resourceCulture);
        }

        public static string Spreadsheet_FontGallery_ConfirmThemeFontsDelete {
            get => ResourceManager.GetString("Spreadsheet_FontGallery_ConfirmThemeFontsDelete", resourceCulture);
        }

        public static string Spreadsheet_FormatCellsDialog_Alignment_Bottom {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Bottom", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Center {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Center", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_General {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_General", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Header {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Header", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Horizontal {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Horizontal", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Indent {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Indent", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_IndentBracketed {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_IndentBracketed", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Left {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Left", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_MergeCells {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_MergeCells", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Right {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Right", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_TextAlignment {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_TextAlignment", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_TextControl {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_TextControl", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Top {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Top", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_Vertical {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_Vertical", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Alignment_WrapText {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Alignment_WrapText", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Border {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Border", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Color {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Color", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Header {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Header", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Info {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Info", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Inside {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Inside", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Line {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Line", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_None {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_None", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Outline {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Outline", resourceCulture);
        }
        
        public static string Spreadsheet_FormatCellsDialog_Border_Presets {
            get => ResourceManager.GetString("Spreadsheet_FormatCellsDialog_Border_Presets", resourceCulture);
        }
    }
}
