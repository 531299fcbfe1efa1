namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Margin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Margin", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Page {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Page", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Paragraph {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_Paragraph", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_RightMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_HorizontalRelativeFrom_RightMargin", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Options {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Options", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Center", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Left {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Left", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Right {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadHorizontalAlignment_Right", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Bottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Bottom", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Center {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Center", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Top {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RadVerticalAlignment_Top", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_RelativeTo", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_ToTheRightOf", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_Vertical", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_BottomMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_BottomMargin", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Margin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Margin", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Page {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Page", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Paragraph {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_Paragraph", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_TopMargin {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_PositionProperties_VerticalRelativeFrom_TopMargin", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrapping {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrapping", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BehindText", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_BothSides", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Bottom", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_DistanceFromText", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InFrontOfText", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_InLineWithText", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Left", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_LeftOnly", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Right", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_RightOnly", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Square", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_Top", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_TopAndBottom", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrappingStyle", resourceCulture);
            }
        }

        public static string Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText {
            get {
                return ResourceManager.GetString("Documents_FloatingBlockPropertiesDialog_TextWrappingProperties_WrapText", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Effects {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Effects_Strikethrough {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Strikethrough", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Effects_Subscript {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Subscript", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Effects_Superscript {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Effects_Superscript", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Font {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Font", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontColor {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontColor", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontStyle {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyle", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontStyles_Bold {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Bold", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontStyles_BoldItalic {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_BoldItalic", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontStyles_Italic {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Italic", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_FontStyles_Regular {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_FontStyles_Regular", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Header {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Header", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_HighlightColor {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_HighlightColor", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_Size {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_Size", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_DashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DashedLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDashedLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DotDotDashedLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_DottedLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DottedLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_DoubleLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_Line {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Line", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_ThickLine {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_ThickLine", resourceCulture);
            }
        }

        public static string Documents_FontPropertiesDialog_UnderlineStyles_Wave {
            get {
                return ResourceManager.GetString("Documents_FontPropertiesDialog_UnderlineStyles_Wave", resourceCulture);
            }
        }

        public static string Documents_HeadersFooter_SectionNumber {
            get {
                return ResourceManager.GetString("Documents_HeadersFooter_SectionNumber", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_DefaultFooterLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultFooterLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_DefaultHeaderLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_DefaultHeaderLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_EvenPageFooterLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_EvenPageFooterLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_EvenPageHeaderLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_EvenPageHeaderLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_FirstPageFooterLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_FirstPageFooterLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_FirstPageHeaderLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_FirstPageHeaderLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_OddPageFooterLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_OddPageFooterLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_OddPageHeaderLabel {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_OddPageHeaderLabel", resourceCulture);
            }
        }

        public static string Documents_HeadersFooters_SameAsPrevious {
            get {
                return ResourceManager.GetString("Documents_HeadersFooters_SameAsPrevious", resourceCulture);
            }
        }

        public static string Documents_ImageEditorDialog_Header {
            get {
                return ResourceManager.GetString("Documents_ImageEditorDialog_Header", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Blur {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Blur", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Crop {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Crop", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_FlipHorizontal {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_FlipHorizontal", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_FlipVertical {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_FlipVertical", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Header {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Header", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Resize {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Resize", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Rotate {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Rotate", resourceCulture);
            }
        }

        public static string Documents_ImageMiniToolBar_Sharpen {
            get {
                return ResourceManager.GetString("Documents_ImageMiniToolBar_Sharpen", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Caption {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Caption", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_CaptionExamples {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_CaptionExamples", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_ChapterStartsWithStyle {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_ChapterStartsWithStyle", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Colon {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Colon", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_DeleteLabel {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_DeleteLabel", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Examples {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Examples", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_ExcludeLabel {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_ExcludeLabel", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Format {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Format", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Header", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Hyphen {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Hyphen", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_IncludeChapterNumber {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_IncludeChapterNumber", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_InsertAboveSelection {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_InsertAboveSelection", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_InsertBelowSelection {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_InsertBelowSelection", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Label {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Label", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_NewLabel {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_NewLabel", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Numbering {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Numbering", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Options {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Options", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Period {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Period", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_Position {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_Position", resourceCulture);
            }
        }

        public static string Documents_InsertCaptionDialog_UseSeparator {
            get {
                return ResourceManager.GetString("Documents_InsertCaptionDialog_UseSeparator", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_Header {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_Header", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_AboveBelow {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_AboveBelow", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_BookmarkText {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_BookmarkText", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_CaptionText {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_CaptionText", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_EntireCaption {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_EntireCaption", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_HeadingText {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_HeadingText", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_LabelAndNumber {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_LabelAndNumber", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAs_PageNumber {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAs_PageNumber", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertAsHyperlink {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertAsHyperlink", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_InsertReferenceTo {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_InsertReferenceTo", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_ReferenceType {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_ReferenceType", resourceCulture);
            }
        }

        public static string Documents_InsertCrossReferenceWindow_SelectElement {
            get {
                return ResourceManager.GetString("Documents_InsertCrossReferenceWindow_SelectElement", resourceCulture);
            }
        }

        public static string Documents_InsertDateTimeDialog_AvailableFormats {
            get {
                return ResourceManager.GetString("Documents_InsertDateTimeDialog_AvailableFormats", resourceCulture);
            }
        }

        public static string Documents_InsertDateTimeDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertDateTimeDialog_Header", resourceCulture);
            }
        }

        public static string Documents_InsertDateTimeDialog_UpdateAutomatically {
            get {
                return ResourceManager.GetString("Documents_InsertDateTimeDialog_UpdateAutomatically", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_Address {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_Address", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_ExistingFrameOrWebpage {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_ExistingFrameOrWebpage", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_Header", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_InvalidAddress", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_InvalidBookmark {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_InvalidBookmark", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_InvalidText {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_InvalidText", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_LinkTo {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_LinkTo", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_NewWindow {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_NewWindow", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_PlaceInDocument {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_PlaceInDocument", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_SameFrame {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_SameFrame", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_SelectBookmark {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_SelectBookmark", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_SelectionInDocument {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_SelectionInDocument", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_TargetFrame {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_TargetFrame", resourceCulture);
            }
        }

        public static string Documents_InsertHyperlinkDialog_TextToDisplay {
            get {
                return ResourceManager.GetString("Documents_InsertHyperlinkDialog_TextToDisplay", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_Filter {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Filter", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_Font {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Font", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_Header {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_Header", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_AllSymbols", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ClosePunctuation", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_ConnectorPunctuation", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_Control {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Control", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_CurrencySymbol", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DashPunctuation", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_DecimalDigitNumber", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_EnclosingMark", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_FinalQuotePunctuation", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_Format {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_Format", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_InitialQuotePunctuation", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_LetterNumber {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_LetterNumber", resourceCulture);
            }
        }

        public static string Documents_InsertSymbolDialog_UnicodeCategory_LineSeparator {
            get {
                return ResourceManager.GetString("Documents_InsertSymbolDialog_UnicodeCategory_LineSeparator", resourceCulture);
            }
        }
    }
}
