using System.Windows.Media;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// One colored chart line and its points. The point collection starts empty.
/// </summary>
public class LineSeriesModel
{
    public SolidColorBrush LineColor { get; init; }
    public RadObservableCollection<GraphDataPoint> LineSeriesData { get; init; } = new();
}
