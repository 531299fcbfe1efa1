using System.Windows;

namespace RenteVik.Dalvevex.UI.Models.Charts;

/// <summary>One slice of a donut chart and its legend entry.</summary>
public class DonutValue
{
    public string Name { get; set; }

    /// <summary>The count and percentage text shown beside the name.</summary>
    public string Details { get; set; }

    public int Value { get; set; }

    /// <summary>The slice colour, as a colour string ("#AARRGGBB").</summary>
    public string Color { get; set; }

    public double PercentageValue { get; set; }

    public Visibility DetailsVisibility { get; set; }
}
