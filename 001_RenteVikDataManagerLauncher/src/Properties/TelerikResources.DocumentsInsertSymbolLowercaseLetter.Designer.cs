namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_LowercaseLetter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_LowercaseLetter", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_MathSymbol {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_MathSymbol", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_ModifierLetter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ModifierLetter", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_ModifierSymbol {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ModifierSymbol", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_NonSpacingMark {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_NonSpacingMark", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OpenPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OpenPunctuation", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OtherLetter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OtherLetter", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OtherNotAssigned {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OtherNotAssigned", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OtherNumber {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OtherNumber", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OtherPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OtherPunctuation", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_OtherSymbol {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_OtherSymbol", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_ParagraphSeparator {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ParagraphSeparator", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_PrivateUse {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_PrivateUse", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_SpaceSeparator {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_SpaceSeparator", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_SpacingCombiningMark {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_SpacingCombiningMark", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_Surrogate {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Surrogate", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_TitlecaseLetter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_TitlecaseLetter", resourceCulture);
            }
        }
        
        public static string Documents_InsertSymbolDialog_UnicodeCategory_UppercaseLetter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_UppercaseLetter", resourceCulture);
            }
        }
        
        public static string Documents_InsertTableDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertTableDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_InsertTableDialog_NumberMustBeBetween {
            get {
                return ResourceManager.GetString("Documents_InsertTableDialog_NumberMustBeBetween", resourceCulture);
            }
        }
        
        public static string Documents_InsertTableDialog_NumberOfColumns {
            get {
                return ResourceManager.GetString("Documents_InsertTableDialog_NumberOfColumns", resourceCulture);
            }
        }
        
        public static string Documents_InsertTableDialog_NumberOfRows {
            get {
                return ResourceManager.GetString("Documents_InsertTableDialog_NumberOfRows", resourceCulture);
            }
        }
        
        public static string Documents_InsertTableDialog_TableSize {
            get {
                return ResourceManager.GetString("Documents_InsertTableDialog_TableSize", resourceCulture);
            }
        }
        
        public static string Documents_LineDecoration_SingleLine {
            get {
                return ResourceManager.GetString("Documents_LineDecoration_SingleLine", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSource_Preview {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSource_Preview", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_Close {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_Close", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_Delete {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_Delete", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_Edit {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_Edit", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_Header {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_Header", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_New {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_New", resourceCulture);
            }
        }
        
        public static string Documents_ManageBibliographicSources_PreviewExample {
            get {
                return ResourceManager.GetString("Documents_ManageBibliographicSources_PreviewExample", resourceCulture);
            }
        }
        
        public static string Documents_ManageBlibliographicSources_BibliographyEntry {
            get {
                return ResourceManager.GetString("Documents_ManageBlibliographicSources_BibliographyEntry", resourceCulture);
            }
        }
        
        public static string Documents_ManageBlibliographicSources_Citation {
            get {
                return ResourceManager.GetString("Documents_ManageBlibliographicSources_Citation", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_Add {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_Add", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_BookmarkName {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_BookmarkName", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_Delete {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_Delete", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_GoTo {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_GoTo", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_HiddenBookmarks {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_HiddenBookmarks", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_SortBy {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_SortBy", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_SortByLocation {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_SortByLocation", resourceCulture);
            }
        }
        
        public static string Documents_ManageBookmarksDialog_SortByName {
            get {
                return ResourceManager.GetString("Documents_ManageBookmarksDialog_SortByName", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_ClearAll {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_ClearAll", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_DeleteStyle {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_DeleteStyle", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_ModifyStyle {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_ModifyStyle", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_NewStyle {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_NewStyle", resourceCulture);
            }
        }
        
        public static string Documents_ManageStylesDialog_ShowPreview {
            get {
                return ResourceManager.GetString("Documents_ManageStylesDialog_ShowPreview", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Header {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Header", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_IncludeLevelNumberFrom {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_IncludeLevelNumberFrom", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level1 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level1", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level2 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level2", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level3 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level3", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level4 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level4", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level5 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level5", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level6 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level6", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level7 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level7", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level8 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level8", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_Level9 {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_Level9", resourceCulture);
            }
        }
        
        public static string Documents_ModifyMultilevelList_StartingIndex {
            get {
                return ResourceManager.GetString("Documents_ModifyMultilevelList_StartingIndex", resourceCulture);
            }
        }
        
        public static string Documents_MultipleUndoControl_Action {
            get {
                return ResourceManager.GetString("Documents_MultipleUndoControl_Action", resourceCulture);
            }
        }
        
        public static string Documents_MultipleUndoControl_Actions {
            get {
                return ResourceManager.GetString("Documents_MultipleUndoControl_Actions", resourceCulture);
            }
        }
        
        public static string Documents_MultipleUndoControl_Undo {
            get {
                return ResourceManager.GetString("Documents_MultipleUndoControl_Undo", resourceCulture);
            }
        }
        
        public static string Documents_NewCaptionLabelDialog_Header {
            get {
                return ResourceManager.GetString("Documents_NewCaptionLabelDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_ApplyChanges {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_ApplyChanges", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_ApplyChangesTo {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_ApplyChangesTo", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_ApplyToDecument {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_ApplyToDecument", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_ApplyToSection {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_ApplyToSection", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_BottomOfPage {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_BottomOfPage", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_CustomMark {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_CustomMark", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_DocumentEnd {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_DocumentEnd", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Endnotes {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Endnotes", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Footnotes {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Footnotes", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Format {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Format", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Location {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Location", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_NumberFormat {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_NumberFormat", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Numbering {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Numbering", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_NumberingRestart_Continuous {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_NumberingRestart_Continuous", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_NumberingRestart_EachPage {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_NumberingRestart_EachPage", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_NumberingRestart_EachSection {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_NumberingRestart_EachSection", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_SectionEnd {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_SectionEnd", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_StartAt {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_StartAt", resourceCulture);
            }
        }
        
        public static string Documents_NotesDialog_Symbol {
            get {
                return ResourceManager.GetString("Documents_NotesDialog_Symbol", resourceCulture);
            }
        }
        
        public static string Documents_OpenDocumentCommand_TheFileCannotBeOpened {
            get {
                return ResourceManager.GetString("Documents_OpenDocumentCommand_TheFileCannotBeOpened", resourceCulture);
            }
        }
        
        public static string Documents_OpenDocumentCommand_TheFileIsLocked {
            get {
                return ResourceManager.GetString("Documents_OpenDocumentCommand_TheFileIsLocked", resourceCulture);
            }
        }
        
        public static string Documents_OpenDocumentCommand_UnsupportedFileFormat {
            get {
                return ResourceManager.GetString("Documents_OpenDocumentCommand_UnsupportedFileFormat", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Alignment {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Alignment", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_BackgroundColor {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_BackgroundColor", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Direction {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Direction", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Direction_LeftToRight {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Direction_LeftToRight", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Direction_RightToLeft {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Direction_RightToLeft", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_FirstIndentationBy {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_FirstIndentationBy", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_FirstIndentationSpecial {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_FirstIndentationSpecial", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_FirstLine {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_FirstLine", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_Hanging {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_Hanging", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_None {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_FirstLineIndentDialogTypes_None", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_General {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_General", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Indentation {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Indentation", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LeftIndentation {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LeftIndentation", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_AtLeast {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_AtLeast", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_Double {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_Double", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_Exactly {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_Exactly", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_LineAndAHalf {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_LineAndAHalf", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_Multiple {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_Multiple", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacing_Single {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacing_Single", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_LineSpacingAt {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_LineSpacingAt", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Pt {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Pt", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_RightIndentation {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_RightIndentation", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Spacing {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Spacing", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_SpacingAfter {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_SpacingAfter", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_SpacingAfter_Auto {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_SpacingAfter_Auto", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_SpacingBefore {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_SpacingBefore", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_SpacingBefore_Auto {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_SpacingBefore_Auto", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_Tabs {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_Tabs", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_TextAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_TextAlignment_Center", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_TextAlignment_Distribute {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_TextAlignment_Distribute", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_TextAlignment_Justify {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_TextAlignment_Justify", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_TextAlignment_Left {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_TextAlignment_Left", resourceCulture);
            }
        }
        
        public static string Documents_ParagraphPropertiesDialog_TextAlignment_Right {
            get {
                return ResourceManager.GetString("Documents_ParagraphPropertiesDialog_TextAlignment_Right", resourceCulture);
            }
        }
        
        public static string Documents_PasteOptions_KeepSourceFormatting {
            get {
                return ResourceManager.GetString("Documents_PasteOptions_KeepSourceFormatting", resourceCulture);
            }
        }
        
        public static string Documents_PasteOptions_KeepTextOnly {
            get {
                return ResourceManager.GetString("Documents_PasteOptions_KeepTextOnly", resourceCulture);
            }
        }
        
        public static string Documents_PasteOptions_MergeFormatting {
            get {
                return ResourceManager.GetString("Documents_PasteOptions_MergeFormatting", resourceCulture);
            }
        }
        
        public static string Documents_PasteOptions_Name {
            get {
                return ResourceManager.GetString("Documents_PasteOptions_Name", resourceCulture);
            }
        }
        
        public static string Documents_PasteOptions_UseDestinationStyles {
            get {
                return ResourceManager.GetString("Documents_PasteOptions_UseDestinationStyles", resourceCulture);
            }
        }
        
        public static string Documents_PermissionType_Everyone {
            get {
                return ResourceManager.GetString("Documents_PermissionType_Everyone", resourceCulture);
            }
        }
        
        public static string Documents_ProtectDocumentDialog_EnterPassword {
            get {
                return ResourceManager.GetString("Documents_ProtectDocumentDialog_EnterPassword", resourceCulture);
            }
        }
        
        public static string Documents_ProtectDocumentDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ProtectDocumentDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_ProtectDocumentDialog_NoPasswordsMatch {
            get {
                return ResourceManager.GetString("Documents_ProtectDocumentDialog_NoPasswordsMatch", resourceCulture);
            }
        }
        
        public static string Documents_ProtectDocumentDialog_ReenterPassword {
            get {
                return ResourceManager.GetString("Documents_ProtectDocumentDialog_ReenterPassword", resourceCulture);
            }
        }
        
        public static string Documents_RadDocument_FigureCaption {
            get {
                return ResourceManager.GetString("Documents_RadDocument_FigureCaption", resourceCulture);
            }
        }
        
        public static string Documents_RadDocument_TableCaption {
            get {
                return ResourceManager.GetString("Documents_RadDocument_TableCaption", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_ColumnBreak {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_ColumnBreak", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_ContinueToNextCommentFromBeginningOfDocument {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_ContinueToNextCommentFromBeginningOfDocument", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_ContinueToPreviousCommentFromEndOfDocument {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_ContinueToPreviousCommentFromEndOfDocument", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_FinishedSpellChecking {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_FinishedSpellChecking", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HtmlPrintPreview_Close {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HtmlPrintPreview_Close", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HtmlPrintPreview_Print {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HtmlPrintPreview_Print", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HyperlinkToolTipClick {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HyperlinkToolTipClick", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HyperlinkToolTipCtrlClick {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HyperlinkToolTipCtrlClick", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HyperlinkToolTipCurrentDocument {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HyperlinkToolTipCurrentDocument", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_HyperlinkToolTipFormatString {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_HyperlinkToolTipFormatString", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_PageBreak {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_PageBreak", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_SectionBreak {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_SectionBreak", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_SectionBreak_Continuous {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_SectionBreak_Continuous", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_SectionBreak_EvenPage {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_SectionBreak_EvenPage", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_SectionBreak_NextPage {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_SectionBreak_NextPage", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_SectionBreak_OddPage {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_SectionBreak_OddPage", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalBrick_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalBrick_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesDarkDownward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesDarkDownward_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesDarkUpward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesDarkUpward_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesLightDownward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesLightDownward_Pattern_Tooltip", resourceCulture);
            }
        }
    }
}
