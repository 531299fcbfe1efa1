namespace RenteVik.DataManager.Launcher.Properties {
    using System;
    
    
    public partial class TelerikResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Extract.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartExtract_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartExtract_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internal storage.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartInternalStorage_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartInternalStorage_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magnetic disk.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartMagneticDisk_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartMagneticDisk_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual input.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartManualInput_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartManualInput_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual operation.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartManualOperation_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartManualOperation_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartMerge_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartMerge_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multi-document.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartMultidocument_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartMultidocument_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off-page connector.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartOffpageConnector_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartOffpageConnector_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Or.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartOr_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartOr_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Predefined process.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartPredefinedProcess_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartPredefinedProcess_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preparation.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartPreparation_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartPreparation_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Process.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartProcess_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartProcess_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Punched tape.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartPunchedTape_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartPunchedTape_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequential access storage.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartSequentialAccessStorage_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartSequentialAccessStorage_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartSort_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartSort_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored data.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartStoredData_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartStoredData_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summing junction.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartSummingJunction_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartSummingJunction_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terminator.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FlowchartTerminator_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartTerminator_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Frame_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Frame_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scribble.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FreeformScribble_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FreeformScribble_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Freeform.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_FreeformShape_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FreeformShape_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dark variations.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_DarkVariations {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_DarkVariations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Bottom Left.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_FromBottomLeft {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_FromBottomLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Bottom Right.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_FromBottomRight {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_FromBottomRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Center.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_FromCenter {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_FromCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Top Left.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_FromTopLeft {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_FromTopLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Top Right.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_FromTopRight {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_FromTopRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gradients.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_Header {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Light variations.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LightVariations {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LightVariations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Diagonal (Bottom Left to Top Right).
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_BL_TR {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_BL_TR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Diagonal (Bottom Right to Top Left).
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_BR_TL {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_BR_TL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Diagonal (Top Left to Bottom Right).
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_TL_BR {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_TL_BR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Diagonal (Top Right to Bottom Left).
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_TR_BL {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearDiagonal_TR_BL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Down.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearDown {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Left.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearLeft {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Right.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearRight {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear Up.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_LinearUp {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_LinearUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No gradient.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_NoGradient {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_NoGradient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variations.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Gradients_Variations {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Gradients_Variations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Half Frame.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_HalfFrame_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_HalfFrame_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heart.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Heart_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Heart_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heptagon.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Heptagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Heptagon_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hexagon.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Hexagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Hexagon_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Isosceles Triangle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_IsoscelesTriangle_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_IsoscelesTriangle_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Brace.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LeftBrace_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LeftBrace_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left Bracket.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LeftBracket_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LeftBracket_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lightning Bolt.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LightningBolt_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LightningBolt_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Line_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Line_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrow.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LineArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LineArrow_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double arrow.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LineArrowDouble_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LineArrowDouble_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lines.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Lines_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Lines_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L-Shape.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_LShape_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_LShape_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minus Sign.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_MinusSign_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_MinusSign_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Moon.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Moon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Moon_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More gradients....
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_MoreGradients {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_MoreGradients", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to More lines....
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_MoreLines {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_MoreLines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiplication Sign.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_MultiplicationSign_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_MultiplicationSign_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_NoFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_NoFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No outline.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_NoOutline {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_NoOutline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Allowed Symbol.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_NotAllowedSymbol_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_NotAllowedSymbol_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Equal.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_NotEqual_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_NotEqual_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Octagon.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Octagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Octagon_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_Dash {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_Dash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash dot.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_DashDot {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_DashDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long Dash.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_LongDash {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_LongDash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long dash dot.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_LongDashDot {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_LongDashDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Long dash dot dot.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_LongDashDotDot {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_LongDashDotDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round dot.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_RoundDot {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_RoundDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solid.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_Solid {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_Solid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Square dot.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Outlines_SquareDot {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Outlines_SquareDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oval.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Oval_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Oval_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parallelogram.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Parallelogram_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Parallelogram_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Partial Circle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_PartialCircle_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_PartialCircle_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pentagon.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Pentagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Pentagon_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plaque.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Plaque_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Plaque_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plus Sign.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_PlusSign_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_PlusSign_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectangle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Rectangle_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Rectangle_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beveled.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleBeveled_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleBeveled_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagonal Corners Rounded.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleDiagonalCornersRounded_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleDiagonalCornersRounded_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagonal Corners Snipped.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleDiagonalCornersSnipped_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleDiagonalCornersSnipped_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folded Corner.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleFoldedCorner_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleFoldedCorner_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round Corners.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleRoundedCorners_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleRoundedCorners_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rectangles.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Rectangles_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Rectangles_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Corner Round.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleSingleCornerRounded_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleSingleCornerRounded_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Corner Snipped.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleSingleCornerSnipped_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleSingleCornerSnipped_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Corners One Rounded and One Snipped.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleTopCornersOneRoundedAndOneSnipped_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleTopCornersOneRoundedAndOneSnipped_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Corners Rounded.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleTopCornersRounded_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleTopCornersRounded_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top Corners Snipped.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleTopCornersSnipped_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleTopCornersSnipped_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round Diagonal Corner.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RectangleWithCornersRounded_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RectangleWithCornersRounded_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon Curved and Tilted Down.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RibbonCurvedAndTiltedDown_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RibbonCurvedAndTiltedDown_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon Curved and Tilted Up.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RibbonCurvedAndTiltedUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RibbonCurvedAndTiltedUp_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon Tilted Down.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RibbonTiltedDown_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RibbonTiltedDown_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon Tilted Up.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RibbonTiltedUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RibbonTiltedUp_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Brace.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RightBrace_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RightBrace_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Bracket.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RightBracket_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RightBracket_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Triangle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_RightTriangle_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_RightTriangle_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizontal Scroll.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_ScrollHorizontal_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ScrollHorizontal_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical Scroll.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_ScrollVertical_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ScrollVertical_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shape Fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_ShapeFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ShapeFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shape Outline.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_ShapeOutline {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ShapeOutline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smiley Face.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_SmileyFace_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_SmileyFace_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speech Bubble Oval.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_SpeechBubbleOval_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_SpeechBubbleOval_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speech Bubble Rectangle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_SpeechBubbleRectangle_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_SpeechBubbleRectangle_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star10Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star10Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star12Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star12Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star16Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star16Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star24Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star24Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 32 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star32Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star32Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star4Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star4Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5-Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star5Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star5Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star6Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star6Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 7 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star7Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star7Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8 Point Star.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Star8Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Star8Points_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stars and Banners.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_StarsAndBanners_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_StarsAndBanners_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sun.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_Sun_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Sun_Tooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angle.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Angle {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Angle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Background.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Background {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Background", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Color {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dash type.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_DashType {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_DashType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direction.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Direction {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Direction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Fill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Fill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fill and line.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_FillAndLine {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_FillAndLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foreground.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Foreground {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Foreground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Format shape.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_FormatShape {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_FormatShape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gradient fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_GradientFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_GradientFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gradient line.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_GradientLine {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_GradientLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Line {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Linear {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Linear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_NoFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_NoFill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No line.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_NoLine {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_NoLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pattern.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_Pattern {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_Pattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pattern fill.
        /// </summary>
        public static string Documents_RadRichTextBox_Shapes_TaskPane_PatternFill {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_TaskPane_PatternFill", resourceCulture);
            }
        }
    }
}
