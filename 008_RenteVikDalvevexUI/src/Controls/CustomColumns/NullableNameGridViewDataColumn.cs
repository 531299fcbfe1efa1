using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Controls.CustomColumns;

/// <summary>
/// Fix for TestReport.Customer.Name/TestItem.Lot.Name with multiselect searching (due to lazy loaded name reference nullability)
/// We just use the default converter to space if null, otherwise parse
/// </summary>
/// SEE: https://www.telerik.com/forums/problem-with-multicolumn-filtering-and-exceptions-in-filteringdisplayfunc
public class NullableNameGridViewDataColumn : GridViewDataColumn
{
    private readonly Func<object, object> filteringDisplayFunc;

    public NullableNameGridViewDataColumn()
    {
        // Delegate is created once so the override always returns the same instance.
        filteringDisplayFunc = GetDistinctValueDisplayObject;
    }

    /// <summary>
    /// Only null is replaced. Any other value is returned unchanged for the grid to format.
    /// </summary>
    private static object GetDistinctValueDisplayObject(object arg)
    {
        if (arg is null)
        {
            // Return a space to match the behavior of the DefaultDistinctValueConverter.NullReplacementValue
            return " ";
        }

        return arg;
    }

    protected override Func<object, object> FilteringDisplayFunc => filteringDisplayFunc;
}
