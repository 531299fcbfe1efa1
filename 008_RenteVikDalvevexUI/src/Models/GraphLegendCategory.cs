/*
 * One legend entry, made of a name, an integer value and a color string.
 */
namespace RenteVik.Dalvevex.UI.Models;

public class GraphLegendCategory
{
    public string LegendName { get; set; }
    public int Value { get; set; }
    public string Color { get; set; }
}
