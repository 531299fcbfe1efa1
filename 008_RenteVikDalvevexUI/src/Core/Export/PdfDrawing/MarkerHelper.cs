/*
 * Supplies fixed offsets and a triangle outline for drawing value markers, placing result markers
 * differently from other markers.
 */
using MigraDocCore.DocumentObjectModel.Tables;
using PdfSharpCore.Drawing;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.PdfDrawing
{
    public static class MarkerHelper
    {
        public static double GetLabelVerticalOffset(string label, bool isResult)
        {
            // Result labels sit 10 units above the reference line, while other labels sit below it
            // by 19 plus the label's height at size 10.
            return isResult ? -10 : 19 + LabelHelper.GetLabelHeight(label, 10);
        }

        public static double GetTriangleVerticalOffset(bool isResult)
        {
            return isResult ? -3 : 10;
        }

        /// <summary>
        /// The apex is at (x, y), and the 8-unit-wide base lies 4 units further down the y axis
        /// when pointing up, or 4 units up it otherwise.
        /// </summary>
        public static XPoint[] GetTriangle(double x, double y, bool isPointingUp)
        {
            return
            [
                new XPoint(x, y),
                new XPoint(x - 4, y + 4 * (isPointingUp ? 1 : -1)),
                new XPoint(x + 4, y + 4 * (isPointingUp ? 1 : -1))
            ];
        }
    }
}
