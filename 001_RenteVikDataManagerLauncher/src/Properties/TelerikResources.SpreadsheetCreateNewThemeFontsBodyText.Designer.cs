namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_BodyText1 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_BodyText1", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_BodyText2 {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_BodyText2", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_Heading {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_Heading", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_HeadingFont {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_HeadingFont", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_Name {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_Name", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateNewThemeFontsDialog_Sample {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateNewThemeFontsDialog_Sample", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_Comment {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_Comment", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_HeaderEdit {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_HeaderEdit", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_HeaderNew {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_HeaderNew", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_Name {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_Name", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_RefersTo {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_RefersTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CreateUpdateSpreadsheetNameDialog_Scope {
            get {
                return ResourceManager.GetString("Spreadsheet_CreateUpdateSpreadsheetNameDialog_Scope", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_And {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_And", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_DoesNotEqual {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_DoesNotEqual", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_Equals {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_Equals", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_GreaterThan {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_GreaterThan", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_LessThan {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_LessThan", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_Or {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_Or", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomFilterDialog_ShowRowsWhere {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomFilterDialog_ShowRowsWhere", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_Add {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_Add", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_CustomListsHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_CustomListsHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_CustomListsLabel {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_CustomListsLabel", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_Delete {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_Delete", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_ListEntriesLabel {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_ListEntriesLabel", resourceCulture);
            }
        }
        
        public static string Spreadsheet_CustomSortListsDialog_NewList {
            get {
                return ResourceManager.GetString("Spreadsheet_CustomSortListsDialog_NewList", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidation_DefaultInformationMessage_Content {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidation_DefaultInformationMessage_Content", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidation_DefaultStopMessage_Content {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidation_DefaultStopMessage_Content", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidation_DefaultWarningMessage_Content {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidation_DefaultWarningMessage_Content", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidation_WrongRule {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidation_WrongRule", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Allow {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Allow", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_AnyValue {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_AnyValue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ApplyChangesToAllCellsWithTheSameSettings {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ApplyChangesToAllCellsWithTheSameSettings", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Between {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Between", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Custom {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Custom", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Data {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Data", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Date {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Date", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Decimal {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Decimal", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_EndDate {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_EndDate", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_EndTime {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_EndTime", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_EqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_EqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ErrorAlert {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ErrorAlert", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Formula {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Formula", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_GreaterThan {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_GreaterThan", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_GreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_GreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_IgnoreBlank {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_IgnoreBlank", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_InCellDropDown {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_InCellDropDown", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Information {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Information", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_InputMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_InputMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_InputMessageLabel {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_InputMessageLabel", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_LessThan {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_LessThan", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_LessThanOrEqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_LessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_List {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_List", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Maximum {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Maximum", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Minimum {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Minimum", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_NotBetween {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_NotBetween", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_NotEqualTo {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_NotEqualTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Settings {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Settings", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ShowErrorAlertAfterInvalidDataIsEntered {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ShowErrorAlertAfterInvalidDataIsEntered", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ShowInputMessageWhenCellIsSelected {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ShowInputMessageWhenCellIsSelected", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Source {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Source", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_StartDate {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_StartDate", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_StartTime {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_StartTime", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Stop {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Stop", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Style {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Style", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_TextLength {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_TextLength", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Time {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Time", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Title {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Title", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_ValidationCriteria {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_ValidationCriteria", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_Warning {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_Warning", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_WhenCellIsSelectedShowInputMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_WhenCellIsSelectedShowInputMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_WhenUserEntersInvalidDataShowThisErrorAlert {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_WhenUserEntersInvalidDataShowThisErrorAlert", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DataValidationDialog_WholeNumber {
            get {
                return ResourceManager.GetString("Spreadsheet_DataValidationDialog_WholeNumber", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_ColumnWidth {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_ColumnWidth", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_ColumnWidthHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_ColumnWidthHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalBetween {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalBetween", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalGreater {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalGreater", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalLess {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_MustBeDecimalLess", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_RowHeight {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_RowHeight", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_RowHeightHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_RowHeightHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_StandardHeight {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_StandardHeight", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_StandardHeightHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_StandardHeightHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_StandardWidth {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_StandardWidth", resourceCulture);
            }
        }
        
        public static string Spreadsheet_DecimalNumberPromptDialog_StandardWidthHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_DecimalNumberPromptDialog_StandardWidthHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CannotChangeMergedCell {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CannotChangeMergedCell", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CannotParseValue {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CannotParseValue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CannotPasteDueToSize {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CannotPasteDueToSize", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CannotPasteGeneral {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CannotPasteGeneral", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CantMergeSingle {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CantMergeSingle", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CantRedoInBeginUndo {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CantRedoInBeginUndo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CantUndoInBeginUndo {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CantUndoInBeginUndo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_ClearUndo {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_ClearUndo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CyclicReferenceErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CyclicReferenceErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_CyclicReferenceMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_CyclicReferenceMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_DivideByZeroErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_DivideByZeroErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_ExistingSheetName {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_ExistingSheetName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_FileOpenError {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_FileOpenError", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_FormatNotSupported {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_FormatNotSupported", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_FormatStringIncorrectFormat {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_FormatStringIncorrectFormat", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_FormatStringInvalid {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_FormatStringInvalid", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_FormulaValueRequired {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_FormulaValueRequired", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_GeneralErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_GeneralErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_GreaterOrEqual {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_GreaterOrEqual", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_HistoryDepth {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_HistoryDepth", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InavaidPrintRange {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InavaidPrintRange", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidCellIndex {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidCellIndex", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidColumnName {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidColumnName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidFormatStringType {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidFormatStringType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidModificator {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidModificator", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidMonth {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidMonth", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidName {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidRowName {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidRowName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidSheetNameErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidSheetNameErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_InvalidValue {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_InvalidValue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_ItemAlreadyAdded {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_ItemAlreadyAdded", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_LessOrEqual {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_LessOrEqual", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_MarginsDoNotFitPageSize {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_MarginsDoNotFitPageSize", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_Missing {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_Missing", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_MissingOperandMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_MissingOperandMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_MustBeFalse {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_MustBeFalse", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_MustBeTrue {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_MustBeTrue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_MustBeValidDouble {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_MustBeValidDouble", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NamedObjectExistsError {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NamedObjectExistsError", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NameErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NameErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NameExists {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NameExists", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NoActiveSuspend {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NoActiveSuspend", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NoActiveSuspendToResume {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NoActiveSuspendToResume", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NoActiveUpdate {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NoActiveUpdate", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NotAvailableErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NotAvailableErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NotSupportedInStyles {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NotSupportedInStyles", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NotUniqueSheetNameErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NotUniqueSheetNameErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NullErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NullErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_NumberErrorMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_NumberErrorMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_OnDetachAction {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_OnDetachAction", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_OnEventAction {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_OnEventAction", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_OperationCantBePerformed {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_OperationCantBePerformed", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_OwnerType {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_OwnerType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_ParameterConvertError {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_ParameterConvertError", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_PositiveHeight {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_PositiveHeight", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_PositiveWidth {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_PositiveWidth", resourceCulture);
            }
        }
        
        public static string Spreadsheet_ErrorExpressions_PositiveWidthAndHeight {
            get {
                return ResourceManager.GetString("Spreadsheet_ErrorExpressions_PositiveWidthAndHeight", resourceCulture);
            }
        }
    }
}
