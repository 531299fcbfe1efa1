/*
 * Decides whether a donut legend is drawn and formats each category's value text, optionally with
 * its rounded percentage of the total.
 */
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.Core.Export.Helpers;

public static class DonutLegendHelper
{
    public static bool ShouldDisplayLegend(GraphLegendModel? legendModel)
    {
        // True only for a non-empty category list whose values do not sum to zero.
        return legendModel?.Categories is { Count: > 0 } && legendModel.Categories.Sum(x => x.Value) != 0;
    }

    public static int GetSumOfValues(IEnumerable<GraphLegendCategory> categories)
    {
        return categories.Sum(x => x.Value);
    }

    /// <summary>
    /// Returns empty when details are hidden, which also removes the value column from legend
    /// items. For example, value 1 with sum 3 gives "1 (33%)". When value and sum are both 0, the
    /// ratio is NaN, which Equals matches, so only the number is returned.
    /// </summary>
    public static string GetValueText(int value, int sum, bool isCategoryPercentageVisible, bool isCategoryDetailsVisible)
    {
        if (!isCategoryDetailsVisible)
        {
            return string.Empty;
        }

        var percentageValue = ((double)value / sum) * 100;

        if (!percentageValue.Equals(double.NaN))
        {
            if (isCategoryPercentageVisible)
            {
                return $"{value} ({percentageValue:0.}%)";
            }
        }

        return value.ToString();
    }
}
