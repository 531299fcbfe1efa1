namespace RenteVik.DataManager.Launcher.Properties {
    using System;
    
    
    public partial class TelerikResources {

        /// <summary>
        ///   Looks up a localized string similar to Alternating lines.
        /// </summary>
        public static string Documents_CodeFormattingDialog_AlternatingLines {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_AlternatingLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display line numbers.
        /// </summary>
        public static string Documents_CodeFormattingDialog_DisplayLineNumbers {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_DisplayLineNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format Source Code.
        /// </summary>
        public static string Documents_CodeFormattingDialog_Header {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Options.
        /// </summary>
        public static string Documents_CodeFormattingDialog_OptionsLabel {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_OptionsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste Source Code.
        /// </summary>
        public static string Documents_CodeFormattingDialog_PasteSourceCodeLabel {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_PasteSourceCodeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string Documents_CodeFormattingDialog_PreviewButton {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_PreviewButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string Documents_CodeFormattingDialog_PreviewLabel {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_PreviewLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Language.
        /// </summary>
        public static string Documents_CodeFormattingDialog_SelectLanguage {
            get {
                return ResourceManager.GetString("Documents_CodeFormattingDialog_SelectLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic.
        /// </summary>
        public static string Documents_ColorSelector_Automatic {
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Automatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        public static string Documents_ColorSelector_Transparent {
            get {
                return ResourceManager.GetString("Documents_ColorSelector_Transparent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Index:.
        /// </summary>
        public static string Documents_ColumnProperties_ColumnIndex {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_ColumnIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measure in:.
        /// </summary>
        public static string Documents_ColumnProperties_MeasureIn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_MeasureIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Column.
        /// </summary>
        public static string Documents_ColumnProperties_NextColumn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_NextColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percents.
        /// </summary>
        public static string Documents_ColumnProperties_Percents {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Percents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pixels.
        /// </summary>
        public static string Documents_ColumnProperties_Pixels {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Pixels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preferred width:.
        /// </summary>
        public static string Documents_ColumnProperties_PreferredWidth {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Preferred Width of column {0} has invalid number format. Enter a valid value and try again..
        /// </summary>
        public static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Preferred Width.
        /// </summary>
        public static string Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreferredWidth_InvalidNumberMessageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Column.
        /// </summary>
        public static string Documents_ColumnProperties_PreviousColumn {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_PreviousColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size:.
        /// </summary>
        public static string Documents_ColumnProperties_Size {
            get {
                return ResourceManager.GetString("Documents_ColumnProperties_Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized string similar to accept all revisions.
        /// </summary>
        public static string Documents_Commands_AcceptAllRevisionsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_AcceptAllRevisionsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to accept revision.
        /// </summary>
        public static string Documents_Commands_AcceptRevisionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_AcceptRevisionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change baseline alignment.
        /// </summary>
        public static string Documents_Commands_BaselineAlignmentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_BaselineAlignmentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bold.
        /// </summary>
        public static string Documents_Commands_BoldCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_BoldCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change display mode for all fields.
        /// </summary>
        public static string Documents_Commands_ChangeAllFieldsDisplayModeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeAllFieldsDisplayModeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change bibliographic style.
        /// </summary>
        public static string Documents_Commands_ChangeBibliographicStyleCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeBibliographicStyleCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change is strict line breaking rule for the whole document enabled.
        /// </summary>
        public static string Documents_Commands_ChangeDocumentIsStrictLineBreakingRuleEnabled_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeDocumentIsStrictLineBreakingRuleEnabled_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change the line breaking rule language for the whole document.
        /// </summary>
        public static string Documents_Commands_ChangeDocumentLineBreakingRuleLanguage_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeDocumentLineBreakingRuleLanguage_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change No-Line-Break-After for the whole document.
        /// </summary>
        public static string Documents_Commands_ChangeDocumentNoLineBreaksAfterRule_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeDocumentNoLineBreaksAfterRule_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change No-Line-Break-Before for the whole document.
        /// </summary>
        public static string Documents_Commands_ChangeDocumentNoLineBreaksBeforeRule_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeDocumentNoLineBreaksBeforeRule_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change display mode.
        /// </summary>
        public static string Documents_Commands_ChangeFieldDisplayModeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeFieldDisplayModeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change footer.
        /// </summary>
        public static string Documents_Commands_ChangeFooterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeFooterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change header.
        /// </summary>
        public static string Documents_Commands_ChangeHeaderCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeHeaderCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change paragraph flow direction.
        /// </summary>
        public static string Documents_Commands_ChangeParagraphFlowDirectionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeParagraphFlowDirectionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change section columns.
        /// </summary>
        public static string Documents_Commands_ChangeSectionColumnsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeSectionColumnsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change formatting.
        /// </summary>
        public static string Documents_Commands_ChangeSpanStyleCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeSpanStyleCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table borders.
        /// </summary>
        public static string Documents_Commands_ChangeTableBordersCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableBordersCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table column layout mode.
        /// </summary>
        public static string Documents_Commands_ChangeTableColumnsLayoutModeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableColumnsLayoutModeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table flow direction.
        /// </summary>
        public static string Documents_Commands_ChangeTableFlowDirectionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableFlowDirectionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table grid column width.
        /// </summary>
        public static string Documents_Commands_ChangeTableGridColumnWidthCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableGridColumnWidthCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table horizontal alignment.
        /// </summary>
        public static string Documents_Commands_ChangeTableHorizontalAlignment {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableHorizontalAlignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table left indent.
        /// </summary>
        public static string Documents_Commands_ChangeTableIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table preferred width.
        /// </summary>
        public static string Documents_Commands_ChangeTablePreferredWidthCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTablePreferredWidthCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table row height.
        /// </summary>
        public static string Documents_Commands_ChangeTableRowHeightCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableRowHeightCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change repeat on every page.
        /// </summary>
        public static string Documents_Commands_ChangeTableRowRepeatOnEveryPageCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTableRowRepeatOnEveryPageCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change tag.
        /// </summary>
        public static string Documents_Commands_ChangeTag_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeTag_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change watermark..
        /// </summary>
        public static string Documents_Commands_ChangeWatermarkCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ChangeWatermarkCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clear all borders.
        /// </summary>
        public static string Documents_Commands_ClearAllCellBordersInTableCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ClearAllCellBordersInTableCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clear all formatting.
        /// </summary>
        public static string Documents_Commands_ClearAllFormattingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ClearAllFormattingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clear formatting.
        /// </summary>
        public static string Documents_Commands_ClearFormattingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ClearFormattingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clear borders.
        /// </summary>
        public static string Documents_Commands_ClearSelectedCellBordersCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ClearSelectedCellBordersCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to continue numbered list.
        /// </summary>
        public static string Documents_Commands_ContinueNumberingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ContinueNumberingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to decrement font size.
        /// </summary>
        public static string Documents_Commands_DecrementFontSizeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DecrementFontSizeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to decrement left indent.
        /// </summary>
        public static string Documents_Commands_DecrementParagraphLeftIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DecrementParagraphLeftIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to delete all comments.
        /// </summary>
        public static string Documents_Commands_DeleteAllCommentsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteAllCommentsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove bookmark.
        /// </summary>
        public static string Documents_Commands_DeleteBookmarkCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteBookmarkCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unformat source code.
        /// </summary>
        public static string Documents_Commands_DeleteCodeBlockCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteCodeBlockCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to delete.
        /// </summary>
        public static string Documents_Commands_DeleteCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to delete comment.
        /// </summary>
        public static string Documents_Commands_DeleteCommentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteCommentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove permission range.
        /// </summary>
        public static string Documents_Commands_DeletePermissionRangeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeletePermissionRangeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove read-only range.
        /// </summary>
        public static string Documents_Commands_DeleteReadOnlyRangeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteReadOnlyRangeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to delete table column.
        /// </summary>
        public static string Documents_Commands_DeleteTableColumnCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteTableColumnCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to delete table.
        /// </summary>
        public static string Documents_Commands_DeleteTableCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_DeleteTableCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove endnote.
        /// </summary>
        public static string Documents_Commands_EndnoteCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_EndnoteCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change font family.
        /// </summary>
        public static string Documents_Commands_FontFamilyCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_FontFamilyCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change font size.
        /// </summary>
        public static string Documents_Commands_FontSizeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_FontSizeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove footnote.
        /// </summary>
        public static string Documents_Commands_FootnoteCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_FootnoteCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to resize image.
        /// </summary>
        public static string Documents_Commands_ImageResizeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ImageResizeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to rotate image.
        /// </summary>
        public static string Documents_Commands_ImageRotateCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ImageRotateCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to increment font size.
        /// </summary>
        public static string Documents_Commands_IncrementFontSizeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_IncrementFontSizeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to increment left indent.
        /// </summary>
        public static string Documents_Commands_IncrementParagraphLeftIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_IncrementParagraphLeftIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert bookmark.
        /// </summary>
        public static string Documents_Commands_InsertBookmarkCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertBookmarkCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert caption.
        /// </summary>
        public static string Documents_Commands_InsertCaptionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertCaptionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to format as source code.
        /// </summary>
        public static string Documents_Commands_InsertCodeBlockCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertCodeBlockCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert comment.
        /// </summary>
        public static string Documents_Commands_InsertCommentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertCommentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert cross-reference.
        /// </summary>
        public static string Documents_Commands_InsertCrossReferenceCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertCrossReferenceCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert custom annotation range.
        /// </summary>
        public static string Documents_Commands_InsertCustomAnnotationRangeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertCustomAnnotationRangeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert endnote.
        /// </summary>
        public static string Documents_Commands_InsertEndnoteCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertEndnoteCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert field.
        /// </summary>
        public static string Documents_Commands_InsertFieldCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertFieldCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert footnote.
        /// </summary>
        public static string Documents_Commands_InsertFootnoteCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertFootnoteCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert hyperlink.
        /// </summary>
        public static string Documents_Commands_InsertHyperlinkCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertHyperlinkCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert.
        /// </summary>
        public static string Documents_Commands_InsertionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert page break.
        /// </summary>
        public static string Documents_Commands_InsertPageBreak_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertPageBreak_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert permission range.
        /// </summary>
        public static string Documents_Commands_InsertPermissionRangeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertPermissionRangeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert section break.
        /// </summary>
        public static string Documents_Commands_InsertSectionBreak_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertSectionBreak_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert sub-document.
        /// </summary>
        public static string Documents_Commands_InsertSubDocumentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertSubDocumentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert column.
        /// </summary>
        public static string Documents_Commands_InsertTableColumnCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableColumnCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert column to the left.
        /// </summary>
        public static string Documents_Commands_InsertTableColumnToTheLeftCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableColumnToTheLeftCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert column to the right.
        /// </summary>
        public static string Documents_Commands_InsertTableColumnToTheRightCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableColumnToTheRightCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert table.
        /// </summary>
        public static string Documents_Commands_InsertTableCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert row above.
        /// </summary>
        public static string Documents_Commands_InsertTableRowAboveCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableRowAboveCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert row below.
        /// </summary>
        public static string Documents_Commands_InsertTableRowBelowCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableRowBelowCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert row.
        /// </summary>
        public static string Documents_Commands_InsertTableRowCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTableRowCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to insert text.
        /// </summary>
        public static string Documents_Commands_InsertTextCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_InsertTextCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to italic.
        /// </summary>
        public static string Documents_Commands_ItalicCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ItalicCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove link to footer.
        /// </summary>
        public static string Documents_Commands_LinkFooterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_LinkFooterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove link to header.
        /// </summary>
        public static string Documents_Commands_LinkHeaderCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_LinkHeaderCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change list.
        /// </summary>
        public static string Documents_Commands_ListCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ListCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to merge table cells.
        /// </summary>
        public static string Documents_Commands_MergeTableCellsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_MergeTableCellsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to move selection.
        /// </summary>
        public static string Documents_Commands_MoveSelectionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_MoveSelectionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to automatic spacing after.
        /// </summary>
        public static string Documents_Commands_ParagraphAutomaticSpacingAfterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphAutomaticSpacingAfterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to automatic spacing before.
        /// </summary>
        public static string Documents_Commands_ParagraphAutomaticSpacingBeforeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphAutomaticSpacingBeforeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to apply paragraph background.
        /// </summary>
        public static string Documents_Commands_ParagraphBackgroundCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphBackgroundCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change paragraph style.
        /// </summary>
        public static string Documents_Commands_ParagraphChangeStyleCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphChangeStyleCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change first line indentation.
        /// </summary>
        public static string Documents_Commands_ParagraphFirstLineIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphFirstLineIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change paragraph properties.
        /// </summary>
        public static string Documents_Commands_ParagraphFormattingCompositeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphFormattingCompositeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change hanging indentation.
        /// </summary>
        public static string Documents_Commands_ParagraphHangingIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphHangingIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to line break whole word (East Asian languages).
        /// </summary>
        public static string Documents_Commands_ParagraphIsLineBreakingRuleEnabledCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphIsLineBreakingRuleEnabledCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change left indent.
        /// </summary>
        public static string Documents_Commands_ParagraphLeftIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphLeftIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change line spacing multiple.
        /// </summary>
        public static string Documents_Commands_ParagraphLineSpacingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphLineSpacingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change line spacing.
        /// </summary>
        public static string Documents_Commands_ParagraphLineSpacingTypeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphLineSpacingTypeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change right indent.
        /// </summary>
        public static string Documents_Commands_ParagraphRightIndentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphRightIndentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change spacing after.
        /// </summary>
        public static string Documents_Commands_ParagraphSpacingAfterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphSpacingAfterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change spacing before.
        /// </summary>
        public static string Documents_Commands_ParagraphSpacingBeforeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_ParagraphSpacingBeforeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reject all revisions.
        /// </summary>
        public static string Documents_Commands_RejectAllRevisionsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_RejectAllRevisionsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reject revision.
        /// </summary>
        public static string Documents_Commands_RejectRevisionCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_RejectRevisionCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to remove hyperlink.
        /// </summary>
        public static string Documents_Commands_RemoveHyperlinkCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_RemoveHyperlinkCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to restart numbering.
        /// </summary>
        public static string Documents_Commands_RestartNumberingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_RestartNumberingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change different odd and even page header/footer.
        /// </summary>
        public static string Documents_Commands_SectionChangeDifferentEvenAndOddPagesHeaderFooterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeDifferentEvenAndOddPagesHeaderFooterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change different first page header/footer.
        /// </summary>
        public static string Documents_Commands_SectionChangeDifferentFirstPageHeaderFooterCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeDifferentFirstPageHeaderFooterCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change first page number.
        /// </summary>
        public static string Documents_Commands_SectionChangeFirstPageNumberCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeFirstPageNumberCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change footer bottom margin.
        /// </summary>
        public static string Documents_Commands_SectionChangeFooterBottomMarginCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeFooterBottomMarginCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change header top margin.
        /// </summary>
        public static string Documents_Commands_SectionChangeHeaderTopMarginCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeHeaderTopMarginCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change margins.
        /// </summary>
        public static string Documents_Commands_SectionChangeMarginCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangeMarginCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change page orientation.
        /// </summary>
        public static string Documents_Commands_SectionChangePageOrientationCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangePageOrientationCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change page size.
        /// </summary>
        public static string Documents_Commands_SectionChangePageSizeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SectionChangePageSizeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change numbering value.
        /// </summary>
        public static string Documents_Commands_SetNumberingValueCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_SetNumberingValueCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to strikethrough.
        /// </summary>
        public static string Documents_Commands_StrikethroughCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_StrikethroughCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change span (inline) style.
        /// </summary>
        public static string Documents_Commands_StyleNameCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_StyleNameCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table cell background.
        /// </summary>
        public static string Documents_Commands_TableCellBackgroundCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableCellBackgroundCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table cell borders.
        /// </summary>
        public static string Documents_Commands_TableCellBordersCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableCellBordersCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change content alingment.
        /// </summary>
        public static string Documents_Commands_TableCellContentAlignmentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableCellContentAlignmentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table cell padding.
        /// </summary>
        public static string Documents_Commands_TableCellPaddingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableCellPaddingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table cell spacing.
        /// </summary>
        public static string Documents_Commands_TableCellSpacingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableCellSpacingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table default cell padding.
        /// </summary>
        public static string Documents_Commands_TableDefaultCellPaddingCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TableDefaultCellPaddingCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change table properties.
        /// </summary>
        public static string Documents_Commands_TablePropertiesCompositeCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TablePropertiesCompositeCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change tab stops.
        /// </summary>
        public static string Documents_Commands_TabStopsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TabStopsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change paragraph alignment.
        /// </summary>
        public static string Documents_Commands_TextAlignmentCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TextAlignmentCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change text background.
        /// </summary>
        public static string Documents_Commands_TextBackColorCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TextBackColorCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change text color.
        /// </summary>
        public static string Documents_Commands_TextForeColorCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_TextForeColorCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to change underline color.
        /// </summary>
        public static string Documents_Commands_UnderlineColorCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UnderlineColorCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to underline.
        /// </summary>
        public static string Documents_Commands_UnderlineCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UnderlineCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unmerge table cells.
        /// </summary>
        public static string Documents_Commands_UnmergeTableCellsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UnmergeTableCellsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update all captions.
        /// </summary>
        public static string Documents_Commands_UpdateAllCaptionsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UpdateAllCaptionsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update all fields.
        /// </summary>
        public static string Documents_Commands_UpdateAllFieldsCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UpdateAllFieldsCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to update field.
        /// </summary>
        public static string Documents_Commands_UpdateFieldCommand_Name {
            get {
                return ResourceManager.GetString("Documents_Commands_UpdateFieldCommand_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Choice.
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_AddChoiceTitle {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_AddChoiceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name:.
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_DisplayName {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A choice with the selected display name already exists. Enter a unique name and try again..
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_DisplayNameAlreadyUsed {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_DisplayNameAlreadyUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Name cannot be empty. Enter a valid name and try again..
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_DisplayNameEmptyMessage {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_DisplayNameEmptyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modify Choice.
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_ModifyChoiceTitle {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_ModifyChoiceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value:.
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_Value {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A choice with the selected value already exists. Enter a unique value and try again..
        /// </summary>
        public static string Documents_ContentControlsDialogs_AddModifySection_ValueAlreadyUsed {
            get {
                return ResourceManager.GetString("Documents_ContentControlsDialogs_AddModifySection_ValueAlreadyUsed", resourceCulture);
            }
        }
    }
}
