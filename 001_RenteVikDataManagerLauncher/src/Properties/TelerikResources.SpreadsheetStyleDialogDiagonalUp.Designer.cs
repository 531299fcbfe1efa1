namespace RenteVik.DataManager.Launcher.Properties;

public partial class TelerikResources {
    
    public static string Spreadsheet_StyleDialog_BorderProperties_DiagonalUp {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_BorderProperties_DiagonalUp", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_BorderProperties_Left {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_BorderProperties_Left", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_BorderProperties_NoBorders {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_BorderProperties_NoBorders", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_BorderProperties_Right {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_BorderProperties_Right", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_BorderProperties_Top {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_BorderProperties_Top", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_DuplicatedStyleName {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_DuplicatedStyleName", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Format {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Format", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Header {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Header", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Headings {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Headings", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Center {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Center", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_CenterContinuous {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_CenterContinuous", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Distributed {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Distributed", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Fill {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Fill", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_General {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_General", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Justify {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Justify", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Left {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Left", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_HorizontalAlignment_Right {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_HorizontalAlignment_Right", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Indents {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Indents", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Italic {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Italic", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Locked {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Locked", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_NewCellStyle {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_NewCellStyle", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_NoProtection {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_NoProtection", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_NoShading {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_NoShading", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Shaded {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Shaded", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_StyleIncludes {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_StyleIncludes", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_StyleName {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_StyleName", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent1 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent1", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent2 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent2", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent3 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent3", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent4 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent4", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent5 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent5", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Accent6 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Accent6", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Background1 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Background1", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Background2 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Background2", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_FollowedHyperlink {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_FollowedHyperlink", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Hyperlink {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Hyperlink", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Text1 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Text1", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_ThemeColorType_Text2 {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_ThemeColorType_Text2", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Underline {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Underline", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Bottom {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Bottom", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Center {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Center", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Distributed {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Distributed", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Justify {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Justify", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Top {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Top", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_VerticalAlignment_Undetermined {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_VerticalAlignment_Undetermined", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleDialog_Wrap {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleDialog_Wrap", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_Apply {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_Apply", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_Custom {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_Custom", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_DataAndModel {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_DataAndModel", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_Delete {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_Delete", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_Duplicate {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_Duplicate", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_GoodBadAndNeutral {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_GoodBadAndNeutral", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_Modify {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_Modify", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_More {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_More", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_NumberFormat {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_NumberFormat", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_ThemedCellStyles {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_ThemedCellStyles", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_TitlesAndHeadings {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_TitlesAndHeadings", resourceCulture);
        }
    }
    
    public static string Spreadsheet_StyleGallery_ToolTipInfo {
        get {
            return ResourceManager.GetString("Spreadsheet_StyleGallery_ToolTipInfo", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_BuiltIn {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_BuiltIn", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_CreateNewThemeColors {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_CreateNewThemeColors", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_CreateNewThemeFonts {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_CreateNewThemeFonts", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_Custom {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_Custom", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_Delete {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_Delete", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Themes_Edit {
        get {
            return ResourceManager.GetString("Spreadsheet_Themes_Edit", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Bottom {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Bottom", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Header {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Header", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Items {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Items", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Percent {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Percent", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Show {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Show", resourceCulture);
        }
    }
    
    public static string Spreadsheet_TopFilterDialog_Top {
        get {
            return ResourceManager.GetString("Spreadsheet_TopFilterDialog_Top", resourceCulture);
        }
    }
    
    public static string Spreadsheet_UnhideSheetDialog_UnhideSheet {
        get {
            return ResourceManager.GetString("Spreadsheet_UnhideSheetDialog_UnhideSheet", resourceCulture);
        }
    }
    
    public static string Spreadsheet_UnprotectDialog_HeaderSheet {
        get {
            return ResourceManager.GetString("Spreadsheet_UnprotectDialog_HeaderSheet", resourceCulture);
        }
    }
    
    public static string Spreadsheet_UnprotectDialog_HeaderWorkbook {
        get {
            return ResourceManager.GetString("Spreadsheet_UnprotectDialog_HeaderWorkbook", resourceCulture);
        }
    }
    
    public static string Spreadsheet_UnprotectDialog_Password {
        get {
            return ResourceManager.GetString("Spreadsheet_UnprotectDialog_Password", resourceCulture);
        }
    }
    
    public static string Spreadsheet_UnprotectDialog_WrongPassword {
        get {
            return ResourceManager.GetString("Spreadsheet_UnprotectDialog_WrongPassword", resourceCulture);
        }
    }
    
    public static string Spreadsheet_Workbook {
        get {
            return ResourceManager.GetString("Spreadsheet_Workbook", resourceCulture);
        }
    }
    
    public static string Start {
        get {
            return ResourceManager.GetString("Start", resourceCulture);
        }
    }
    
    public static string StartColon {
        get {
            return ResourceManager.GetString("StartColon", resourceCulture);
        }
    }
    
    public static string StartTime {
        get {
            return ResourceManager.GetString("StartTime", resourceCulture);
        }
    }
    
    public static string String1 {
        get {
            return ResourceManager.GetString("String1", resourceCulture);
        }
    }
    
    public static string String2PivotFieldList_Step {
        get {
            return ResourceManager.GetString("String2PivotFieldList_Step", resourceCulture);
        }
    }
    
    public static string Subject {
        get {
            return ResourceManager.GetString("Subject", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_Find {
        get {
            return ResourceManager.GetString("SyntaxEditor_Find", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_FindAll {
        get {
            return ResourceManager.GetString("SyntaxEditor_FindAll", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_FindNext {
        get {
            return ResourceManager.GetString("SyntaxEditor_FindNext", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_FindPrevious {
        get {
            return ResourceManager.GetString("SyntaxEditor_FindPrevious", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_Replace {
        get {
            return ResourceManager.GetString("SyntaxEditor_Replace", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_ReplaceAll {
        get {
            return ResourceManager.GetString("SyntaxEditor_ReplaceAll", resourceCulture);
        }
    }
    
    public static string SyntaxEditor_ReplaceWith {
        get {
            return ResourceManager.GetString("SyntaxEditor_ReplaceWith", resourceCulture);
        }
    }
    
    public static string Tabbed_document {
        get {
            return ResourceManager.GetString("Tabbed_document", resourceCulture);
        }
    }
    
    public static string TabControl_Align_Description {
        get {
            return ResourceManager.GetString("TabControl_Align_Description", resourceCulture);
        }
    }
    
    public static string TabControl_AllTabsEqualHeight_Description {
        get {
            return ResourceManager.GetString("TabControl_AllTabsEqualHeight_Description", resourceCulture);
        }
    }
    
    public static string TabControl_BackgroundOpacity_Description {
        get {
            return ResourceManager.GetString("TabControl_BackgroundOpacity_Description", resourceCulture);
        }
    }
    
    public static string TabControl_ContentTemplate_Description {
        get {
            return ResourceManager.GetString("TabControl_ContentTemplate_Description", resourceCulture);
        }
    }
    
    public static string TabControl_OnSelectedContentChanged_InvalidOperation {
        get {
            return ResourceManager.GetString("TabControl_OnSelectedContentChanged_InvalidOperation", resourceCulture);
        }
    }
    
    public static string TabControl_OnSelectedContentTemplateChanged_InvalidOperation {
        get {
            return ResourceManager.GetString("TabControl_OnSelectedContentTemplateChanged_InvalidOperation", resourceCulture);
        }
    }
    
    public static string TabControl_Orientation_Description {
        get {
            return ResourceManager.GetString("TabControl_Orientation_Description", resourceCulture);
        }
    }
    
    public static string TabControl_Position_Description {
        get {
            return ResourceManager.GetString("TabControl_Position_Description", resourceCulture);
        }
    }
    
    public static string TabControl_ReorderTabRows_Description {
        get {
            return ResourceManager.GetString("TabControl_ReorderTabRows_Description", resourceCulture);
        }
    }
    
    public static string TabControl_SelectedIndex_Description {
        get {
            return ResourceManager.GetString("TabControl_SelectedIndex_Description", resourceCulture);
        }
    }
    
    public static string TabControl_SelectedTab_Description {
        get {
            return ResourceManager.GetString("TabControl_SelectedTab_Description", resourceCulture);
        }
    }
    
    public static string TabControlBottomTemplateDescription {
        get {
            return ResourceManager.GetString("TabControlBottomTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabControlLeftTemplateDescription {
        get {
            return ResourceManager.GetString("TabControlLeftTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabControlRightTemplateDescription {
        get {
            return ResourceManager.GetString("TabControlRightTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabControlTopTemplateDescription {
        get {
            return ResourceManager.GetString("TabControlTopTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabItem_OnIndexChanged_InvalidOperation {
        get {
            return ResourceManager.GetString("TabItem_OnIndexChanged_InvalidOperation", resourceCulture);
        }
    }
    
    public static string TabItem_OnIsMouseOverChanged_InvalidOperation {
        get {
            return ResourceManager.GetString("TabItem_OnIsMouseOverChanged_InvalidOperation", resourceCulture);
        }
    }
    
    public static string TabItem_OnIsSelectedChanged_InvalidOperation {
        get {
            return ResourceManager.GetString("TabItem_OnIsSelectedChanged_InvalidOperation", resourceCulture);
        }
    }
    
    public static string TabItemBottomTemplateDescription {
        get {
            return ResourceManager.GetString("TabItemBottomTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabItemLeftTemplateDescription {
        get {
            return ResourceManager.GetString("TabItemLeftTemplateDescription", resourceCulture);
        }
    }
    
    public static string TabItemRightTemplateDescription3 {
        get {
            return ResourceManager.GetString("TabItemRightTemplateDescription3", resourceCulture);
        }
    }
    
    public static string TabItemTopTemplateDescription {
        get {
            return ResourceManager.GetString("TabItemTopTemplateDescription", resourceCulture);
        }
    }
    
    public static string Tentative {
        get {
            return ResourceManager.GetString("Tentative", resourceCulture);
        }
    }
    
    public static string TextCategory {
        get {
            return ResourceManager.GetString("TextCategory", resourceCulture);
        }
    }
    
    public static string The {
        get {
            return ResourceManager.GetString("The", resourceCulture);
        }
    }
    
    public static string Third {
        get {
            return ResourceManager.GetString("Third", resourceCulture);
        }
    }
    
    public static string TileViewItemMaximizeText {
        get {
            return ResourceManager.GetString("TileViewItemMaximizeText", resourceCulture);
        }
    }
    
    public static string TileViewItemMinimizeText {
        get {
            return ResourceManager.GetString("TileViewItemMinimizeText", resourceCulture);
        }
    }
    
    public static string Timeline {
        get {
            return ResourceManager.GetString("Timeline", resourceCulture);
        }
    }
    
    public static string TimeMarkers {
        get {
            return ResourceManager.GetString("TimeMarkers", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_Days {
        get {
            return ResourceManager.GetString("TimeSpanPicker_Days", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_Hours {
        get {
            return ResourceManager.GetString("TimeSpanPicker_Hours", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_Milliseconds {
        get {
            return ResourceManager.GetString("TimeSpanPicker_Milliseconds", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_Minutes {
        get {
            return ResourceManager.GetString("TimeSpanPicker_Minutes", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_Seconds {
        get {
            return ResourceManager.GetString("TimeSpanPicker_Seconds", resourceCulture);
        }
    }
    
    public static string TimeSpanPicker_SelectTimeSpan {
        get {
            return ResourceManager.GetString("TimeSpanPicker_SelectTimeSpan", resourceCulture);
        }
    }
    
    public static string Today {
        get {
            return ResourceManager.GetString("Today", resourceCulture);
        }
    }
    
    public static string TogglePinnedRowState {
        get {
            return ResourceManager.GetString("TogglePinnedRowState", resourceCulture);
        }
    }
    
    public static string Toolbox_ViewGalleries {
        get {
            return ResourceManager.GetString("Toolbox_ViewGalleries", resourceCulture);
        }
    }
    
    public static string ToolTipHasLogicalOrVisualParent {
        get {
            return ResourceManager.GetString("ToolTipHasLogicalOrVisualParent", resourceCulture);
        }
    }
    
    public static string TransformCategory {
        get {
            return ResourceManager.GetString("TransformCategory", resourceCulture);
        }
    }
    
    public static string TreeViewDropAfter {
        get {
            return ResourceManager.GetString("TreeViewDropAfter", resourceCulture);
        }
    }
    
    public static string TreeViewDropBefore {
        get {
            return ResourceManager.GetString("TreeViewDropBefore", resourceCulture);
        }
    }
    
    public static string TreeViewDropIn {
        get {
            return ResourceManager.GetString("TreeViewDropIn", resourceCulture);
        }
    }
    
    public static string TreeViewDropRoot {
        get {
            return ResourceManager.GetString("TreeViewDropRoot", resourceCulture);
        }
    }
    
    public static string Undo {
        get {
            return ResourceManager.GetString("Undo", resourceCulture);
        }
    }
    
    public static string Unhide {
        get {
            return ResourceManager.GetString("Unhide", resourceCulture);
        }
    }
    
    public static string Unhide_Ellipsis {
        get {
            return ResourceManager.GetString("Unhide_Ellipsis", resourceCulture);
        }
    }
    
    public static string Untitled {
        get {
            return ResourceManager.GetString("Untitled", resourceCulture);
        }
    }
    
    public static string UploadAcceptableDropEntities {
        get {
            return ResourceManager.GetString("UploadAcceptableDropEntities", resourceCulture);
        }
    }
    
    public static string UploadBrowse {
        get {
            return ResourceManager.GetString("UploadBrowse", resourceCulture);
        }
    }
    
    public static string UploadBrowseAppend {
        get {
            return ResourceManager.GetString("UploadBrowseAppend", resourceCulture);
        }
    }
    
    public static string UploadBufferSizeSoBig {
        get {
            return ResourceManager.GetString("UploadBufferSizeSoBig", resourceCulture);
        }
    }
    
    public static string UploadBufferSizeWarning {
        get {
            return ResourceManager.GetString("UploadBufferSizeWarning", resourceCulture);
        }
    }
    
    public static string UploadCancel {
        get {
            return ResourceManager.GetString("UploadCancel", resourceCulture);
        }
    }
    
    public static string UploadCaptionSelect {
        get {
            return ResourceManager.GetString("UploadCaptionSelect", resourceCulture);
        }
    }
    
    public static string UploadCaptionSelected {
        get {
            return ResourceManager.GetString("UploadCaptionSelected", resourceCulture);
        }
    }
    
    public static string UploadCaptionUploaded {
        get {
            return ResourceManager.GetString("UploadCaptionUploaded", resourceCulture);
        }
    }
    
    public static string UploadCaptionUploading {
        get {
            return ResourceManager.GetString("UploadCaptionUploading", resourceCulture);
        }
    }
    
    public static string UploadForbiddenDropEntities {
        get {
            return ResourceManager.GetString("UploadForbiddenDropEntities", resourceCulture);
        }
    }
    
    public static string UploadHandlerNotFoundOrFailed {
        get {
            return ResourceManager.GetString("UploadHandlerNotFoundOrFailed", resourceCulture);
        }
    }
    
    public static string UploadItemDismissed {
        get {
            return ResourceManager.GetString("UploadItemDismissed", resourceCulture);
        }
    }
    
    public static string UploadPause {
        get {
            return ResourceManager.GetString("UploadPause", resourceCulture);
        }
    }
    
    public static string UploadRestriction {
        get {
            return ResourceManager.GetString("UploadRestriction", resourceCulture);
        }
    }
    
    public static string UploadRestrictionCount {
        get {
            return ResourceManager.GetString("UploadRestrictionCount", resourceCulture);
        }
    }
    
    public static string UploadRestrictionSize {
        get {
            return ResourceManager.GetString("UploadRestrictionSize", resourceCulture);
        }
    }
    
    public static string UploadRestrictionTotalSize {
        get {
            return ResourceManager.GetString("UploadRestrictionTotalSize", resourceCulture);
        }
    }
    
    public static string UploadResume {
        get {
            return ResourceManager.GetString("UploadResume", resourceCulture);
        }
    }
    
    public static string UploadTotal {
        get {
            return ResourceManager.GetString("UploadTotal", resourceCulture);
        }
    }
    
    public static string UploadUnknownError {
        get {
            return ResourceManager.GetString("UploadUnknownError", resourceCulture);
        }
    }
    
    public static string UploadUpload {
        get {
            return ResourceManager.GetString("UploadUpload", resourceCulture);
        }
    }
    
    public static string UploadUploadServiceUrlInvalidPropertyValue {
        get {
            return ResourceManager.GetString("UploadUploadServiceUrlInvalidPropertyValue", resourceCulture);
        }
    }
    
    public static string UploadUploadServiceUrlSetProperty {
        get {
            return ResourceManager.GetString("UploadUploadServiceUrlSetProperty", resourceCulture);
        }
    }
    
    public static string ViewDefinitionWarning {
        get {
            return ResourceManager.GetString("ViewDefinitionWarning", resourceCulture);
        }
    }
    
    public static string VirtualGridClearFilter {
        get {
            return ResourceManager.GetString("VirtualGridClearFilter", resourceCulture);
        }
    }
    
    public static string VirtualGridFilter {
        get {
            return ResourceManager.GetString("VirtualGridFilter", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterAnd {
        get {
            return ResourceManager.GetString("VirtualGridFilterAnd", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterContains {
        get {
            return ResourceManager.GetString("VirtualGridFilterContains", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterDistinctValueNull {
        get {
            return ResourceManager.GetString("VirtualGridFilterDistinctValueNull", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterDistinctValueStringEmpty {
        get {
            return ResourceManager.GetString("VirtualGridFilterDistinctValueStringEmpty", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterDoesNotContain {
        get {
            return ResourceManager.GetString("VirtualGridFilterDoesNotContain", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterEndsWith {
        get {
            return ResourceManager.GetString("VirtualGridFilterEndsWith", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsContainedIn {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsContainedIn", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsEmpty {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsEmpty", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsEqualTo {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsEqualTo", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsFalse {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsFalse", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsGreaterThan {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsGreaterThan", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsGreaterThanOrEqualTo {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsGreaterThanOrEqualTo", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsLessThan {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsLessThan", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsLessThanOrEqualTo {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsLessThanOrEqualTo", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsNotContainedIn {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsNotContainedIn", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsNotEmpty {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsNotEmpty", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsNotEqualTo {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsNotEqualTo", resourceCulture);
        }
    }
    
    public static string VirtualGridFilterIsNotNull {
        get {
            return ResourceManager.GetString("VirtualGridFilterIsNotNull", resourceCulture);
        }
    }
}
