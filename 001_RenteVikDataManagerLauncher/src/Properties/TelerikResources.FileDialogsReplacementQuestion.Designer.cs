namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {

        public static string FileDialogs_ReplacementQuestion {
            get {
                return ResourceManager.GetString("FileDialogs_ReplacementQuestion", resourceCulture);
            }
        }
        
        public static string FileDialogs_Save {
            get {
                return ResourceManager.GetString("FileDialogs_Save", resourceCulture);
            }
        }
        
        public static string FileDialogs_SaveAsType {
            get {
                return ResourceManager.GetString("FileDialogs_SaveAsType", resourceCulture);
            }
        }
        
        public static string FileDialogs_SaveFileDialogHeader {
            get {
                return ResourceManager.GetString("FileDialogs_SaveFileDialogHeader", resourceCulture);
            }
        }
        
        public static string FileDialogs_SearchIn {
            get {
                return ResourceManager.GetString("FileDialogs_SearchIn", resourceCulture);
            }
        }
        
        public static string FileDialogs_SearchResults {
            get {
                return ResourceManager.GetString("FileDialogs_SearchResults", resourceCulture);
            }
        }
        
        public static string FileDialogs_SizeHeader {
            get {
                return ResourceManager.GetString("FileDialogs_SizeHeader", resourceCulture);
            }
        }
        
        public static string FileDialogs_SmallIcons {
            get {
                return ResourceManager.GetString("FileDialogs_SmallIcons", resourceCulture);
            }
        }
        
        public static string FileDialogs_Tiles {
            get {
                return ResourceManager.GetString("FileDialogs_Tiles", resourceCulture);
            }
        }
        
        public static string FileDialogs_TypeHeader {
            get {
                return ResourceManager.GetString("FileDialogs_TypeHeader", resourceCulture);
            }
        }
        
        public static string FileDialogs_Up {
            get {
                return ResourceManager.GetString("FileDialogs_Up", resourceCulture);
            }
        }
        
        public static string FileDialogs_View {
            get {
                return ResourceManager.GetString("FileDialogs_View", resourceCulture);
            }
        }
        
        public static string FileDialogs_Yes {
            get {
                return ResourceManager.GetString("FileDialogs_Yes", resourceCulture);
            }
        }
        
        public static string FilePathPicker_SelectFile {
            get {
                return ResourceManager.GetString("FilePathPicker_SelectFile", resourceCulture);
            }
        }
        
        public static string FilePathPicker_SelectFolder {
            get {
                return ResourceManager.GetString("FilePathPicker_SelectFolder", resourceCulture);
            }
        }
        
        public static string FilterAnd {
            get {
                return ResourceManager.GetString("FilterAnd", resourceCulture);
            }
        }
        
        public static string FilterContains {
            get {
                return ResourceManager.GetString("FilterContains", resourceCulture);
            }
        }
        
        public static string FilterDoesNotContain {
            get {
                return ResourceManager.GetString("FilterDoesNotContain", resourceCulture);
            }
        }
        
        public static string FilterEditorFormatExceptionMessage {
            get {
                return ResourceManager.GetString("FilterEditorFormatExceptionMessage", resourceCulture);
            }
        }
        
        public static string FilterEndsWith {
            get {
                return ResourceManager.GetString("FilterEndsWith", resourceCulture);
            }
        }
        
        public static string FilterIsContainedIn {
            get {
                return ResourceManager.GetString("FilterIsContainedIn", resourceCulture);
            }
        }
        
        public static string FilterIsEmpty {
            get {
                return ResourceManager.GetString("FilterIsEmpty", resourceCulture);
            }
        }
        
        public static string FilterIsEqualTo {
            get {
                return ResourceManager.GetString("FilterIsEqualTo", resourceCulture);
            }
        }
        
        public static string FilterIsGreaterThan {
            get {
                return ResourceManager.GetString("FilterIsGreaterThan", resourceCulture);
            }
        }
        
        public static string FilterIsGreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("FilterIsGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string FilterIsLessThan {
            get {
                return ResourceManager.GetString("FilterIsLessThan", resourceCulture);
            }
        }
        
        public static string FilterIsLessThanOrEqualTo {
            get {
                return ResourceManager.GetString("FilterIsLessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string FilterIsNotContainedIn {
            get {
                return ResourceManager.GetString("FilterIsNotContainedIn", resourceCulture);
            }
        }
        
        public static string FilterIsNotEmpty {
            get {
                return ResourceManager.GetString("FilterIsNotEmpty", resourceCulture);
            }
        }
        
        public static string FilterIsNotEqualTo {
            get {
                return ResourceManager.GetString("FilterIsNotEqualTo", resourceCulture);
            }
        }
        
        public static string FilterIsNotNull {
            get {
                return ResourceManager.GetString("FilterIsNotNull", resourceCulture);
            }
        }
        
        public static string FilterIsNull {
            get {
                return ResourceManager.GetString("FilterIsNull", resourceCulture);
            }
        }
        
        public static string FilterMatchCase {
            get {
                return ResourceManager.GetString("FilterMatchCase", resourceCulture);
            }
        }
        
        public static string FilterOr {
            get {
                return ResourceManager.GetString("FilterOr", resourceCulture);
            }
        }
        
        public static string FilterStartsWith {
            get {
                return ResourceManager.GetString("FilterStartsWith", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_BeginningOfDocumentReachedMessage {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_BeginningOfDocumentReachedMessage", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_CaseSensitive {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_CaseSensitive", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_DialogFilter_PDF {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_DialogFilter_PDF", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_EndOfDocumentReachedMessage {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_EndOfDocumentReachedMessage", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_FindDialogHeader {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_FindDialogHeader", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_FindNext {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_FindNext", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_FindPrevious {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_FindPrevious", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_FitWidth {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_FitWidth", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_NavigationPane_Bookmarks {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_NavigationPane_Bookmarks", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_NavigationPane_BookmarksDescription {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_NavigationPane_BookmarksDescription", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_NavigationPane_SyncCurrentBookmark {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_NavigationPane_SyncCurrentBookmark", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_Options {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_Options", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SearchInTheDocument {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SearchInTheDocument", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePanel_Invalid {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePanel_Invalid", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePanel_Unknown {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePanel_Unknown", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePanel_Valid {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePanel_Valid", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogHeader {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogHeader", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_IsDocumentModified_False {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_IsDocumentModified_False", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_IsDocumentModified_True {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_IsDocumentModified_True", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsInvalid {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsInvalid", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsUnknown {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsUnknown", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsValid {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignatureIsValid", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_Unknown {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_Unknown", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_UntrustedRoot {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_UntrustedRoot", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_Valid {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_SignerValidity_Valid", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignaturePropertiesDialogViewModel_Validation_SigningTime {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignaturePropertiesDialogViewModel_Validation_SigningTime", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialog_SelectButton {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialog_SelectButton", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialog_SignButton {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialog_SignButton", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogHeader {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogHeader", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_AppearanceDateTextFormat {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_AppearanceDateTextFormat", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_AppearanceDigitallySignedTextFormat {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_AppearanceDigitallySignedTextFormat", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_CertificateOrPasswordError {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_CertificateOrPasswordError", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_EnterPassword {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_EnterPassword", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_EnterPasswordError {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_EnterPasswordError", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_OpenDialogFilter {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_OpenDialogFilter", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_SelectCertificate {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_SelectCertificate", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_SelectCertificateError {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_SelectCertificateError", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_SignSignatureDialogViewModel_SelectedCertificateDoesNotExists {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_SignSignatureDialogViewModel_SelectedCertificateDoesNotExists", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_UseRegularExpression {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_UseRegularExpression", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_WholeWordsOnly {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_WholeWordsOnly", resourceCulture);
            }
        }
        
        public static string FixedDocumentViewers_ZoomToPageLevel {
            get {
                return ResourceManager.GetString("FixedDocumentViewers_ZoomToPageLevel", resourceCulture);
            }
        }
        
        public static string Floating {
            get {
                return ResourceManager.GetString("Floating", resourceCulture);
            }
        }
        
        public static string Fourth {
            get {
                return ResourceManager.GetString("Fourth", resourceCulture);
            }
        }
        
        public static string Free {
            get {
                return ResourceManager.GetString("Free", resourceCulture);
            }
        }
        
        public static string GanttView_Week {
            get {
                return ResourceManager.GetString("GanttView_Week", resourceCulture);
            }
        }
        
        public static string GridViewAlwaysVisibleNewRow {
            get {
                return ResourceManager.GetString("GridViewAlwaysVisibleNewRow", resourceCulture);
            }
        }
        
        public static string GridViewClearFilter {
            get {
                return ResourceManager.GetString("GridViewClearFilter", resourceCulture);
            }
        }
        
        public static string GridViewColumnsSelectionButtonTooltip {
            get {
                return ResourceManager.GetString("GridViewColumnsSelectionButtonTooltip", resourceCulture);
            }
        }
        
        public static string GridViewFilter {
            get {
                return ResourceManager.GetString("GridViewFilter", resourceCulture);
            }
        }
        
        public static string GridViewFilterAnd {
            get {
                return ResourceManager.GetString("GridViewFilterAnd", resourceCulture);
            }
        }
        
        public static string GridViewFilterContains {
            get {
                return ResourceManager.GetString("GridViewFilterContains", resourceCulture);
            }
        }
        
        public static string GridViewFilterDistinctValueNull {
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueNull", resourceCulture);
            }
        }
        
        public static string GridViewFilterDistinctValueStringEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterDistinctValueStringEmpty", resourceCulture);
            }
        }
        
        public static string GridViewFilterDoesNotContain {
            get {
                return ResourceManager.GetString("GridViewFilterDoesNotContain", resourceCulture);
            }
        }
        
        public static string GridViewFilterEndsWith {
            get {
                return ResourceManager.GetString("GridViewFilterEndsWith", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsContainedIn {
            get {
                return ResourceManager.GetString("GridViewFilterIsContainedIn", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterIsEmpty", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsEqualTo", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsFalse {
            get {
                return ResourceManager.GetString("GridViewFilterIsFalse", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsGreaterThan {
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThan", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsGreaterThanOrEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsGreaterThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsLessThan {
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThan", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsLessThanOrEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsLessThanOrEqualTo", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsNotContainedIn {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotContainedIn", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsNotEmpty {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEmpty", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsNotEqualTo {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotEqualTo", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsNotNull {
            get {
                return ResourceManager.GetString("GridViewFilterIsNotNull", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsNull {
            get {
                return ResourceManager.GetString("GridViewFilterIsNull", resourceCulture);
            }
        }
        
        public static string GridViewFilterIsTrue {
            get {
                return ResourceManager.GetString("GridViewFilterIsTrue", resourceCulture);
            }
        }
        
        public static string GridViewFilterMatchCase {
            get {
                return ResourceManager.GetString("GridViewFilterMatchCase", resourceCulture);
            }
        }
        
        public static string GridViewFilterOr {
            get {
                return ResourceManager.GetString("GridViewFilterOr", resourceCulture);
            }
        }
        
        public static string GridViewFilterSelectAll {
            get {
                return ResourceManager.GetString("GridViewFilterSelectAll", resourceCulture);
            }
        }
        
        public static string GridViewFilterShowRowsWithValueThat {
            get {
                return ResourceManager.GetString("GridViewFilterShowRowsWithValueThat", resourceCulture);
            }
        }
        
        public static string GridViewFilterStartsWith {
            get {
                return ResourceManager.GetString("GridViewFilterStartsWith", resourceCulture);
            }
        }
        
        public static string GridViewGroupPanelText {
            get {
                return ResourceManager.GetString("GridViewGroupPanelText", resourceCulture);
            }
        }
        
        public static string GridViewGroupPanelTopText {
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopText", resourceCulture);
            }
        }
        
        public static string GridViewGroupPanelTopTextGrouped {
            get {
                return ResourceManager.GetString("GridViewGroupPanelTopTextGrouped", resourceCulture);
            }
        }
        
        public static string GridViewSearchPanelTopText {
            get {
                return ResourceManager.GetString("GridViewSearchPanelTopText", resourceCulture);
            }
        }
        
        public static string HeaderContentControl_Header_Description {
            get {
                return ResourceManager.GetString("HeaderContentControl_Header_Description", resourceCulture);
            }
        }
        
        public static string HeaderedContentControl_HeaderTemplate_Description {
            get {
                return ResourceManager.GetString("HeaderedContentControl_HeaderTemplate_Description", resourceCulture);
            }
        }
        
        public static string HeaderedContnetControl_OnHasHeaderChanged {
            get {
                return ResourceManager.GetString("HeaderedContnetControl_OnHasHeaderChanged", resourceCulture);
            }
        }
        
        public static string HeaderedItemsControlHeaderDescription {
            get {
                return ResourceManager.GetString("HeaderedItemsControlHeaderDescription", resourceCulture);
            }
        }
        
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        public static string Hide {
            get {
                return ResourceManager.GetString("Hide", resourceCulture);
            }
        }
        
        public static string HighImportance {
            get {
                return ResourceManager.GetString("HighImportance", resourceCulture);
            }
        }
        
        public static string Hourly {
            get {
                return ResourceManager.GetString("Hourly", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HtmlPlaceholderWindowlessMessage {
            get {
                return ResourceManager.GetString("HtmlPlaceholderWindowlessMessage", resourceCulture);
            }
        }
        
        public static string ImageEditor_Adjust {
            get {
                return ResourceManager.GetString("ImageEditor_Adjust", resourceCulture);
            }
        }
        
        public static string ImageEditor_Amount {
            get {
                return ResourceManager.GetString("ImageEditor_Amount", resourceCulture);
            }
        }
        
        public static string ImageEditor_Auto {
            get {
                return ResourceManager.GetString("ImageEditor_Auto", resourceCulture);
            }
        }
        
        public static string ImageEditor_Background {
            get {
                return ResourceManager.GetString("ImageEditor_Background", resourceCulture);
            }
        }
        
        public static string ImageEditor_BorderColor {
            get {
                return ResourceManager.GetString("ImageEditor_BorderColor", resourceCulture);
            }
        }
        
        public static string ImageEditor_BorderThickness {
            get {
                return ResourceManager.GetString("ImageEditor_BorderThickness", resourceCulture);
            }
        }
        
        public static string ImageEditor_CanvasResize {
            get {
                return ResourceManager.GetString("ImageEditor_CanvasResize", resourceCulture);
            }
        }
        
        public static string ImageEditor_CanvasSize {
            get {
                return ResourceManager.GetString("ImageEditor_CanvasSize", resourceCulture);
            }
        }
        
        public static string ImageEditor_ColorPicker_NoColorText_Black {
            get {
                return ResourceManager.GetString("ImageEditor_ColorPicker_NoColorText_Black", resourceCulture);
            }
        }
        
        public static string ImageEditor_ColorPicker_NoColorText_Transparent {
            get {
                return ResourceManager.GetString("ImageEditor_ColorPicker_NoColorText_Transparent", resourceCulture);
            }
        }
        
        public static string ImageEditor_ColorPicker_NoColorText_White {
            get {
                return ResourceManager.GetString("ImageEditor_ColorPicker_NoColorText_White", resourceCulture);
            }
        }
        
        public static string ImageEditor_Crop {
            get {
                return ResourceManager.GetString("ImageEditor_Crop", resourceCulture);
            }
        }
        
        public static string ImageEditor_Draw {
            get {
                return ResourceManager.GetString("ImageEditor_Draw", resourceCulture);
            }
        }
        
        public static string ImageEditor_DrawText {
            get {
                return ResourceManager.GetString("ImageEditor_DrawText", resourceCulture);
            }
        }
        
        public static string ImageEditor_DrawText_YourTextHere {
            get {
                return ResourceManager.GetString("ImageEditor_DrawText_YourTextHere", resourceCulture);
            }
        }
        
        public static string ImageEditor_DrawTool_BrushColor {
            get {
                return ResourceManager.GetString("ImageEditor_DrawTool_BrushColor", resourceCulture);
            }
        }
        
        public static string ImageEditor_DrawTool_BrushSize {
            get {
                return ResourceManager.GetString("ImageEditor_DrawTool_BrushSize", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_Blur {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_Blur", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_Brightness {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_Brightness", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_ContrastAdjust {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_ContrastAdjust", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_HueShift {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_HueShift", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_InvertColors {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_InvertColors", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_Saturation {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_Saturation", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effect_Sharpen {
            get {
                return ResourceManager.GetString("ImageEditor_Effect_Sharpen", resourceCulture);
            }
        }
        
        public static string ImageEditor_Effects {
            get {
                return ResourceManager.GetString("ImageEditor_Effects", resourceCulture);
            }
        }
        
        public static string ImageEditor_FlipHorizontal {
            get {
                return ResourceManager.GetString("ImageEditor_FlipHorizontal", resourceCulture);
            }
        }
        
        public static string ImageEditor_FlipVertical {
            get {
                return ResourceManager.GetString("ImageEditor_FlipVertical", resourceCulture);
            }
        }
        
        public static string ImageEditor_FontFamily {
            get {
                return ResourceManager.GetString("ImageEditor_FontFamily", resourceCulture);
            }
        }
        
        public static string ImageEditor_FontSize {
            get {
                return ResourceManager.GetString("ImageEditor_FontSize", resourceCulture);
            }
        }
        
        public static string ImageEditor_FontStyle {
            get {
                return ResourceManager.GetString("ImageEditor_FontStyle", resourceCulture);
            }
        }
        
        public static string ImageEditor_Height {
            get {
                return ResourceManager.GetString("ImageEditor_Height", resourceCulture);
            }
        }
        
        public static string ImageEditor_HorizontalPosition {
            get {
                return ResourceManager.GetString("ImageEditor_HorizontalPosition", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImageAlignment {
            get {
                return ResourceManager.GetString("ImageEditor_ImageAlignment", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImagePreview {
            get {
                return ResourceManager.GetString("ImageEditor_ImagePreview", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImageSize {
            get {
                return ResourceManager.GetString("ImageEditor_ImageSize", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImageSize_Bytes {
            get {
                return ResourceManager.GetString("ImageEditor_ImageSize_Bytes", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImageSize_KiloBytes {
            get {
                return ResourceManager.GetString("ImageEditor_ImageSize_KiloBytes", resourceCulture);
            }
        }
        
        public static string ImageEditor_ImageSize_MegaBytes {
            get {
                return ResourceManager.GetString("ImageEditor_ImageSize_MegaBytes", resourceCulture);
            }
        }
        
        public static string ImageEditor_Open {
            get {
                return ResourceManager.GetString("ImageEditor_Open", resourceCulture);
            }
        }
        
        public static string ImageEditor_Options {
            get {
                return ResourceManager.GetString("ImageEditor_Options", resourceCulture);
            }
        }
        
        public static string ImageEditor_Pan {
            get {
                return ResourceManager.GetString("ImageEditor_Pan", resourceCulture);
            }
        }
        
        public static string ImageEditor_PreserveAspectRatio {
            get {
                return ResourceManager.GetString("ImageEditor_PreserveAspectRatio", resourceCulture);
            }
        }
        
        public static string ImageEditor_Radius {
            get {
                return ResourceManager.GetString("ImageEditor_Radius", resourceCulture);
            }
        }
        
        public static string ImageEditor_Redo {
            get {
                return ResourceManager.GetString("ImageEditor_Redo", resourceCulture);
            }
        }
        
        public static string ImageEditor_RelativeSize {
            get {
                return ResourceManager.GetString("ImageEditor_RelativeSize", resourceCulture);
            }
        }
        
        public static string ImageEditor_Resize {
            get {
                return ResourceManager.GetString("ImageEditor_Resize", resourceCulture);
            }
        }
        
        public static string ImageEditor_Rotate180 {
            get {
                return ResourceManager.GetString("ImageEditor_Rotate180", resourceCulture);
            }
        }
        
        public static string ImageEditor_Rotate270 {
            get {
                return ResourceManager.GetString("ImageEditor_Rotate270", resourceCulture);
            }
        }
        
        public static string ImageEditor_Rotate90 {
            get {
                return ResourceManager.GetString("ImageEditor_Rotate90", resourceCulture);
            }
        }
        
        public static string ImageEditor_Rotation {
            get {
                return ResourceManager.GetString("ImageEditor_Rotation", resourceCulture);
            }
        }
        
        public static string ImageEditor_RoundCorners {
            get {
                return ResourceManager.GetString("ImageEditor_RoundCorners", resourceCulture);
            }
        }
        
        public static string ImageEditor_Save {
            get {
                return ResourceManager.GetString("ImageEditor_Save", resourceCulture);
            }
        }
        
        public static string ImageEditor_Selection {
            get {
                return ResourceManager.GetString("ImageEditor_Selection", resourceCulture);
            }
        }
        
        public static string ImageEditor_Selection_FreeFormSelection {
            get {
                return ResourceManager.GetString("ImageEditor_Selection_FreeFormSelection", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_AutoResetSettings {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_AutoResetSettings", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_CommitSelection {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_CommitSelection", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_EnableDrawing {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_EnableDrawing", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_InvertColors {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_InvertColors", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_LockRatio {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_LockRatio", resourceCulture);
            }
        }
        
        public static string ImageEditor_SelectionTool_Selection {
            get {
                return ResourceManager.GetString("ImageEditor_SelectionTool_Selection", resourceCulture);
            }
        }
        
        public static string ImageEditor_Shape {
            get {
                return ResourceManager.GetString("ImageEditor_Shape", resourceCulture);
            }
        }
        
        public static string ImageEditor_Shapes_Ellipse {
            get {
                return ResourceManager.GetString("ImageEditor_Shapes_Ellipse", resourceCulture);
            }
        }
        
        public static string ImageEditor_Shapes_Line {
            get {
                return ResourceManager.GetString("ImageEditor_Shapes_Line", resourceCulture);
            }
        }
    }
}
