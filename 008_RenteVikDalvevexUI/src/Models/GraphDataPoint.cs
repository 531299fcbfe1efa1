/*
 * One point of a line series, made of a date and its numeric value.
 */
namespace RenteVik.Dalvevex.UI.Models;

public class GraphDataPoint
{
    public DateTime Date { get; set; }
    public double Value { get; set; }
}
