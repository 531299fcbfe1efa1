namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Spreadsheet_Functions_VHLookup_TableArray {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_VHLookup_TableArray", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_VLookup_ColIndexNum {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_VLookup_ColIndexNum", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_VLookup_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_VLookup_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_VLookup_LookupValue {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_VLookup_LookupValue", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_VLookup_RangeLookup {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_VLookup_RangeLookup", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Xor_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Xor_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Xor_LogicalInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Xor_LogicalInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Year_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Year_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Year_SerialNumberInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Year_SerialNumberInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_BasisInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_BasisInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_FrequencyInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_FrequencyInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_MaturityInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_MaturityInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_PrInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_PrInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_RedemptionInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_RedemptionInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_Yield_SettlementInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_Yield_SettlementInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_YieldDisc_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_YieldDisc_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_YieldMat_Info {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_YieldMat_Info", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_YieldMat_IssueInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_YieldMat_IssueInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_YieldMat_PrInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_YieldMat_PrInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_Functions_YieldMat_RateInfo {
            get {
                return ResourceManager.GetString("Spreadsheet_Functions_YieldMat_RateInfo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_FunctionsMenu_InsertFunction {
            get {
                return ResourceManager.GetString("Spreadsheet_FunctionsMenu_InsertFunction", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooter_NoSectionIsSelected {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooter_NoSectionIsSelected", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_CenterSection {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_CenterSection", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_EvenPageFooter {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_EvenPageFooter", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_EvenPageHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_EvenPageHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_FirstPageFooter {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_FirstPageFooter", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_FirstPageHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_FirstPageHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_Footer {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_Footer", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_FormatPicture {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_FormatPicture", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_FormatText {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_FormatText", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertDate {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertDate", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertFileName {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertFileName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertFilePath {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertFilePath", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertNumberOfPages {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertNumberOfPages", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertPageNumber {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertPageNumber", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertPicture {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertPicture", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertSheetName {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertSheetName", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_InsertTime {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_InsertTime", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_LeftSection {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_LeftSection", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_OddPageFooter {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_OddPageFooter", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_OddPageHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_OddPageHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_RightSection {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_RightSection", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_ToFormatText {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_ToFormatText", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_ToInsertField {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_ToInsertField", resourceCulture);
            }
        }
        
        public static string Spreadsheet_HeaderFooterDialog_ToInsertPicture {
            get {
                return ResourceManager.GetString("Spreadsheet_HeaderFooterDialog_ToInsertPicture", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_EntireColumn {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_EntireColumn", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_EntireRow {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_EntireRow", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_Insert {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_Insert", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_ShiftCellsDown {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_ShiftCellsDown", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertCellsDialog_ShiftCellsRight {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertCellsDialog_ShiftCellsRight", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_100StackedLineWithMarkers_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_100StackedLineWithMarkers_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Area_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Area_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Area_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Area_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Bar_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Bar_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Bubble {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Bubble", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_CategoryChart {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_CategoryChart", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ClusteredBar_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ClusteredBar_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ClusteredColumn_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ClusteredColumn_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Column_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Column_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Doughnut_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Doughnut_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_DoughnutChart {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_DoughnutChart", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_DoughnutSeries {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_DoughnutSeries", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Line_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Line_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Line_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Line_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_LineWithMarkers_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_LineWithMarkers_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Pie_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Pie_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Pie_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Pie_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_PieChart {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_PieChart", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_PieSeries {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_PieSeries", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Scatter_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Scatter_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterBarType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterBarType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterChart {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterChart", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterSmooth_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterSmooth_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterSmoothMarker_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterSmoothMarker_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterStraight_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterStraight_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_ScatterStraightMarker_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_ScatterStraightMarker_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_SelectionNotEnough {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_SelectionNotEnough", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Series {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Series", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Stacked100Area_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Stacked100Area_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Stacked100Bar_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Stacked100Bar_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Stacked100Column_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Stacked100Column_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_Stacked100Line_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_Stacked100Line_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_StackedArea_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_StackedArea_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_StackedBar_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_StackedBar_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_StackedColumn_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_StackedColumn_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_StackedLine_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_StackedLine_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_StackedLineWithMarkers_SubType {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_StackedLineWithMarkers_SubType", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertChartDialog_SubHeader {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertChartDialog_SubHeader", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_All {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_All", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_DateTime {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_DateTime", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Engineering {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Engineering", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Financial {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Financial", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Go {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Go", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Information {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Information", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Logical {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Logical", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_LookupReference {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_LookupReference", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_MathTrig {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_MathTrig", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_MostRecentlyUsed {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_MostRecentlyUsed", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Recommended {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Recommended", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_SearchForAFunction {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_SearchForAFunction", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_SelectAFunction {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_SelectAFunction", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_SelectCategory {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_SelectCategory", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Statistical {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Statistical", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Text {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Text", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertFunctionDialog_Type {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertFunctionDialog_Type", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_Address {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_Address", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_EMailAddress {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_EMailAddress", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_EMailAddressColumn {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_EMailAddressColumn", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_LinkTo {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_LinkTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_PlaceInDocument {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_PlaceInDocument", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_RecentlyUsedCellReferences {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_RecentlyUsedCellReferences", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_RecentlyUsedEMailAddresses {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_RecentlyUsedEMailAddresses", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_RecentlyUsedWebPages {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_RecentlyUsedWebPages", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_ScreenTip {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_ScreenTip", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_Subject {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_Subject", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_TextToDisplay {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_TextToDisplay", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_TypeTheCellReference {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_TypeTheCellReference", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertHyperlinkDialog_WebPage {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertHyperlinkDialog_WebPage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_InsertOrRemoveCells_ValueLossMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_InsertOrRemoveCells_ValueLossMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_CommandCannotBeUsed {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_CommandCannotBeUsed", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_ConfirmUnmergingCellsMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_ConfirmUnmergingCellsMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_Error {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_Error", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_HideSheetValidation {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_HideSheetValidation", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_InvalidReference {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_InvalidReference", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_InvalidReferenceDescription {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_InvalidReferenceDescription", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_InvalidUri {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_InvalidUri", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_InvalidUriDescription {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_InvalidUriDescription", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_SingleCellSelectedForPrintArea {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_SingleCellSelectedForPrintArea", resourceCulture);
            }
        }
        
        public static string Spreadsheet_MessageBox_Warning {
            get {
                return ResourceManager.GetString("Spreadsheet_MessageBox_Warning", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameBox_InvalidNameMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_NameBox_InvalidNameMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameCollection_EmptyWorkbookError {
            get {
                return ResourceManager.GetString("Spreadsheet_NameCollection_EmptyWorkbookError", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Comment {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Comment", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_ConfirmMessage {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_ConfirmMessage", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Delete {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Delete", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_DeleteConfirm_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_DeleteConfirm_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_DeleteConfirm_Message {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_DeleteConfirm_Message", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Edit {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Edit", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Header {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Header", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Name {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Name", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_New {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_New", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_RefersTo {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_RefersTo", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Scope {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Scope", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NameManagerDialog_Value {
            get {
                return ResourceManager.GetString("Spreadsheet_NameManagerDialog_Value", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NumberFormatCombobox_LongDate {
            get {
                return ResourceManager.GetString("Spreadsheet_NumberFormatCombobox_LongDate", resourceCulture);
            }
        }
        
        public static string Spreadsheet_NumberFormatComboBox_MoreFormats {
            get {
                return ResourceManager.GetString("Spreadsheet_NumberFormatComboBox_MoreFormats", resourceCulture);
            }
        }
    }
}
