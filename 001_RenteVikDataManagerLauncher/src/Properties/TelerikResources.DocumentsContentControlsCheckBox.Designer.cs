namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Documents_ContentControlsDialogs_CheckBoxSection_Change {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_CheckBoxSection_Change", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_CheckBoxSection_CheckBoxProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_CheckBoxSection_CheckBoxProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_CheckBoxSection_CheckedSymbol {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_CheckBoxSection_CheckedSymbol", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_CheckBoxSection_UncheckedSymbol {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_CheckBoxSection_UncheckedSymbol", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_ContentControlProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_ContentControlProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_CalendarType {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_CalendarType", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_DatePickerProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_DatePickerProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_DisplayLikeThis {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_DisplayLikeThis", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_Locale {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_Locale", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_Date {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_Date", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_DateAndTime {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_DateAndTime", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_Text {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DatePickerSection_StoreXmlContents_Text", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_Add {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_Add", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_DisplayName {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_DisplayName", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_DropDownListProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_DropDownListProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_Modify {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_Modify", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_MoveDown {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_MoveDown", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_MoveUp {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_MoveUp", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_Remove {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_Remove", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_DropDownListSection_Value {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_DropDownListSection_Value", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_Color {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_Color", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_General {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_General", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_NewStyle {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_NewStyle", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_RemoveContentControl {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_RemoveContentControl", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_ShowAs {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_ShowAs", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_ShowAs_BoundingBox {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_ShowAs_BoundingBox", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_ShowAs_None {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_ShowAs_None", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_ShowAs_StartEndTag {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_ShowAs_StartEndTag", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_Style {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_Style", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_Tag {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_Tag", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_Title {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_Title", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_GeneralSection_UseStyle {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_GeneralSection_UseStyle", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_LockingSection_Deleted {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_LockingSection_Deleted", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_LockingSection_Edited {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_LockingSection_Edited", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_LockingSection_Locking {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_LockingSection_Locking", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_PlainTextSection_AllowCarriageReturns {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_PlainTextSection_AllowCarriageReturns", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_PlainTextSection_PlainTextProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_PlainTextSection_PlainTextProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_RepeatingSection_AllowUsers {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_RepeatingSection_AllowUsers", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_RepeatingSection_RepeatingSectionProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_RepeatingSection_RepeatingSectionProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsDialogs_RepeatingSection_SectionTitle {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_RepeatingSection_SectionTitle", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsGenerator_Date {
            get {
                return ResourceManager.GetString("Documents_ContentControlsGenerator_Date", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsGenerator_ListItem {
            get {
                return ResourceManager.GetString("Documents_ContentControlsGenerator_ListItem", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsGenerator_RepeatingItem {
            get {
                return ResourceManager.GetString("Documents_ContentControlsGenerator_RepeatingItem", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsGenerator_Text {
            get {
                return ResourceManager.GetString("Documents_ContentControlsGenerator_Text", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_AfterTable {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_AfterTable", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_AroundImage {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_AroundImage", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_AroundMultipleParagraphs {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_AroundMultipleParagraphs", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_AroundTableRows {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_AroundTableRows", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_BeforeTable {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_BeforeTable", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_InsertControl {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_InsertControl", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_Intersect {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_Intersect", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_MultipleBlocks {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_MultipleBlocks", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_MultipleSelection {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_MultipleSelection", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_PictureControl {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_PictureControl", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_RepeatingSectionControl {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_RepeatingSectionControl", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_TableRow {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_TableRow", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_TableRows {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_TableRows", resourceCulture);
            }
        }
        
        public static string Documents_ContentControlsMessages_UpdateProperties {
            get {
                return ResourceManager.GetString("Documents_ContentControlsMessages_UpdateProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Clipboard_Copy {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Copy", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Clipboard_Cut {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Cut", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Clipboard_Paste {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Clipboard_Paste", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_CodeBlock_Delete {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_CodeBlock_Delete", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_CodeBlock_Edit {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_CodeBlock_Edit", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Field_ToggleFieldCodes {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Field_ToggleFieldCodes", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Field_UpdateField {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Field_UpdateField", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_BehindText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_BehindText", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_InFrontOfText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InFrontOfText", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_InLineWithText {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_InLineWithText", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_MoreLayoutOptions {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_MoreLayoutOptions", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_Square {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_Square", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_TextWrapping {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TextWrapping", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_FloatingBlock_TopAndBottom {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_FloatingBlock_TopAndBottom", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_HeaderFooter_EditFooter {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditFooter", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_HeaderFooter_EditHeader {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_HeaderFooter_EditHeader", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_CopyHyperlink {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_CopyHyperlink", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_OpenHyperlink {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_OpenHyperlink", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_RemoveHyperlink {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_RemoveHyperlink", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_SelectHyperlink {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_SelectHyperlink", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_ShowEditHyperlinkPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_ShowEditHyperlinkPropertiesDialog", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Hyperlink_ShowHyperlinkPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Hyperlink_ShowHyperlinkPropertiesDialog", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Image_EditImage {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Image_EditImage", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Image_InsertCaption {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Image_InsertCaption", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Lists_ContinueNumbering {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_ContinueNumbering", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Lists_RestartAt {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_RestartAt", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Lists_SetNumberingValue {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Lists_SetNumberingValue", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_AddingWordsNotAvailable {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_AddingWordsNotAvailable", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_AddToDictionary {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_AddToDictionary", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_IgnoreAll {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_IgnoreAll", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_IgnoreWord {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_IgnoreWord", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_NoSpellingSuggestions {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_NoSpellingSuggestions", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_SpellChecker_ShowSpellCheckingDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_SpellChecker_ShowSpellCheckingDialog", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_AutoFit {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFit", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_AutoFitToWindow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_AutoFitToWindow", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_CellAlignment {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_CellAlignment", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_Delete {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Delete", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_DeleteColumn {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteColumn", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_DeleteRow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteRow", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_DeleteTable {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_DeleteTable", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_FixedColumnWidth {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_FixedColumnWidth", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_Insert {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Insert", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_InsertColumnToTheLeft {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheLeft", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_InsertColumnToTheRight {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertColumnToTheRight", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_InsertRowAbove {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowAbove", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_InsertRowBelow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_InsertRowBelow", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_MergeCells {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_MergeCells", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_Select {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_Select", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_SelectCell {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectCell", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_SelectColumn {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectColumn", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_SelectRow {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectRow", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_SelectTable {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SelectTable", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_SplitCell {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_SplitCell", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_TableBordersProperties {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableBordersProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Table_TableProperties {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Table_TableProperties", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Text_ShowFontPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowFontPropertiesDialog", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_Text_ShowParagraphPropertiesDialog {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_Text_ShowParagraphPropertiesDialog", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_TrackChanges_Accept {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_TrackChanges_Accept", resourceCulture);
            }
        }
        
        public static string Documents_ContextMenu_TrackChanges_Reject {
            get {
                return ResourceManager.GetString("Documents_ContextMenu_TrackChanges_Reject", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_CenterTab {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_CenterTab", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_DecimalTab {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_DecimalTab", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_FirstLineIndent {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_FirstLineIndent", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_HangingIndent {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_HangingIndent", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_LeftIndent {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_LeftIndent", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_LeftTab {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_LeftTab", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_RightIndent {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_RightIndent", resourceCulture);
            }
        }
        
        public static string Documents_DocumentRuler_RightTab {
            get {
                return ResourceManager.GetString("Documents_DocumentRuler_RightTab", resourceCulture);
            }
        }
        
        public static string Documents_DoubleLineDecoration_DoubleLine {
            get {
                return ResourceManager.GetString("Documents_DoubleLineDecoration_DoubleLine", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_Add {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_Add", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_Delete {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_Delete", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_DeleteAll {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_DeleteAll", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_DeleteAllMessage {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_DeleteAllMessage", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_DeleteAllMessageHeader {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_DeleteAllMessageHeader", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_Dictionary {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_Dictionary", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_Header {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_EditCustomDictionaryDialog_Word {
            get {
                return ResourceManager.GetString("Documents_EditCustomDictionaryDialog_Word", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_FindNext {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_FindNext", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_FinishedSearching {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_FinishedSearching", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_Header {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_MadeReplacements {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_MadeReplacements", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_Replace {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_Replace", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_ReplaceAll {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_ReplaceAll", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_ReplaceWith {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_ReplaceWith", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_SearchedTextNotFound {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_SearchedTextNotFound", resourceCulture);
            }
        }
        
        public static string Documents_FindReplaceDialog_TextToFind {
            get {
                return ResourceManager.GetString("Documents_FindReplaceDialog_TextToFind", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Header", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_Position {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_Position", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AbsolutePosition", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Alignment", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_AllowOverlap", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Below {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Below", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Horizontal", resourceCulture);
            }
        }
        
        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_LeftMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Le" +
                        "ftMargin", resourceCulture);
            }
        }
    }
}
