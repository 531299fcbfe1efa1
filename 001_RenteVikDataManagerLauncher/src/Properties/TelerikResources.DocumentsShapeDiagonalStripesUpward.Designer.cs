#pragma warning disable
namespace RenteVik.DataManager.Launcher.Properties {
    public partial class TelerikResources {
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesLightUpward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesLightUpward_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesWideDownward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesWideDownward_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DiagonalStripesWideUpward_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DiagonalStripesWideUpward_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Divot_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Divot_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted10_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted10_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted20_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted20_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted25_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted25_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted30_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted30_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted40_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted40_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted5_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted5_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted50_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted50_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted60_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted60_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted70_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted70_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted75_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted75_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted80_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted80_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Dotted90_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Dotted90_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DottedDiamondGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DottedDiamondGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_DottedGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_DottedGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_HorizontalBrick_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_HorizontalBrick_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_HorizontalStripesAlternatingHorizontalLines_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_HorizontalStripesAlternatingHorizontalLines_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_HorizontalStripesDark_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_HorizontalStripesDark_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_HorizontalStripesLight_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_HorizontalStripesLight_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_HorizontalStripesNarrow_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_HorizontalStripesNarrow_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_LargeCheckerBoard_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_LargeCheckerBoard_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_LargeConfetti_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_LargeConfetti_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_LargeGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_LargeGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_OutlinedDiamondGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_OutlinedDiamondGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Plaid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Plaid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Shingle_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Shingle_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_SmallCheckerBoard_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_SmallCheckerBoard_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_SmallConfetti_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_SmallConfetti_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_SmallGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_SmallGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_SolidDiamondGrid_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_SolidDiamondGrid_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Sphere_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Sphere_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_StripesBackslashes_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_StripesBackslashes_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_StripesSlashes_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_StripesSlashes_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Trellis_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Trellis_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_VerticalStripesAlternatingVerticalLines_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_VerticalStripesAlternatingVerticalLines_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_VerticalStripesDark_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_VerticalStripesDark_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_VerticalStripesLight_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_VerticalStripesLight_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_VerticalStripesNarrow_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_VerticalStripesNarrow_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Wave_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Wave_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_Weave_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_Weave_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shape_ZigZag_Pattern_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shape_ZigZag_Pattern_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Arc_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Arc_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowBent_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowBent_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowBentUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowBentUp_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowChevron_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowChevron_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowCircular_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowCircular_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowCurvedDown_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowCurvedDown_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowCurvedLeft_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowCurvedLeft_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowCurvedRight_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowCurvedRight_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowCurvedUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowCurvedUp_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowDown_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowDown_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowLeft_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowLeft_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowLeftRight_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowLeftRight_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowLeftRightUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowLeftRightUp_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowLeftUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowLeftUp_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowNotchedRight_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowNotchedRight_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowPentagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowPentagon_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowQuad_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowQuad_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowRight_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowRight_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowStrippedRight_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowStrippedRight_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowUp_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowUp_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowUpDown_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowUpDown_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ArrowUTurn_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ArrowUTurn_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_BasicShapes_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_BasicShapes_Category", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_BlockArc_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_BlockArc_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_BlockArrows_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_BlockArrows_Category", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutBentLine_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutBentLine_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutBentLineWithAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutBentLineWithAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutBentLineWithBorderAndAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutBentLineWithBorderAndAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutBentLineWithNoBorder_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutBentLineWithNoBorder_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutDoubleBentLine_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutDoubleBentLine_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithBorderAndAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithBorderAndAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithNoBorder_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutDoubleBentLineWithNoBorder_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutDownArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutDownArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLeftArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLeftArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLeftRightArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLeftRightArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLine_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLine_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLineWithAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLineWithAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLineWithBorderAndAccentBar_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLineWithBorderAndAccentBar_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutLineWithNoBorder_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutLineWithNoBorder_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutQuadArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutQuadArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutRightArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutRightArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Callouts_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Callouts_Category", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CalloutUpArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CalloutUpArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Chord_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Chord_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_CircleHollow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_CircleHollow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Cloud_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Cloud_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorCurved_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorCurved_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorCurvedArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorCurvedArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorCurvedDoubleArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorCurvedDoubleArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorElbow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorElbow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorElbowArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorElbowArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_ConnectorElbowDoubleArrow_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_ConnectorElbowDoubleArrow_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Cross_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Cross_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Cube_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Cube_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Curve_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Curve_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Cylinder_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Cylinder_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Dashes {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Dashes", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Decagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Decagon_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_DiagonalStripe_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_DiagonalStripe_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Diamond_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Diamond_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_DivisionSign_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_DivisionSign_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Dodecagon_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Dodecagon_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_DoubleBrace_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_DoubleBrace_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_DoubleBracket_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_DoubleBracket_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_DoubleWave_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_DoubleWave_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Equals_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Equals_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_EquationShapes_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_EquationShapes_Category", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Explosion14Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Explosion14Points_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Explosion8Points_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Explosion8Points_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_Flowchart_Category {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_Flowchart_Category", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartAlternateProcess_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartAlternateProcess_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartCard_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartCard_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartCollate_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartCollate_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartConnector_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartConnector_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartData_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartData_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartDecision_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartDecision_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartDelay_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartDelay_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartDirectAccessStorage_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartDirectAccessStorage_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartDisplay_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartDisplay_Tooltip", resourceCulture);
            }
        }
        
        public static string Documents_RadRichTextBox_Shapes_FlowchartDocument_Tooltip {
            get {
                return ResourceManager.GetString("Documents_RadRichTextBox_Shapes_FlowchartDocument_Tooltip", resourceCulture);
            }
        }
    }
}
