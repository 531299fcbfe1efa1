using System.Windows.Media;
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Holds information about the test results for a particular test.
/// </summary>
public class NumberOfTestsVsTestData
{
    /// <summary>
    /// Initializes a new instance of the <see cref="NumberOfTestsVsTestData" /> class.
    /// </summary>
    /// <param name="test">The test name.</param>
    /// <param name="number">The number of tests results.</param>
    /// <param name="color">The color used to plot this data on the chart.</param>
    public NumberOfTestsVsTestData(string test, int number, SolidColorBrush color)
    {
        // No argument is checked. A null brush fails only later, when CreateGraphLegendCategory
        // calls ToString on it to pass the legend its color as a string.
        TestName = test;
        NumberOfTestResults = number;
        Color = color;
    }

    /// <summary>
    /// Gets the test name.
    /// </summary>
    public string TestName { get; init; }

    /// <summary>
    /// Gets the number of test results.
    /// </summary>
    public int NumberOfTestResults { get; init; }

    /// <summary>
    /// Gets the color of the data point.
    /// </summary>
    public SolidColorBrush Color { get; init; }

    /// <summary>
    /// Creates a <see cref="GraphLegendCategory" /> from the <see cref="NumberOfTestsVsTestData" />.
    /// </summary>
    /// <param name="data">The <see cref="NumberOfTestsVsTestData" />.</param>
    /// <returns>A <see cref="GraphLegendCategory" /> from the <see cref="NumberOfTestsVsTestData" />.</returns>
    public static GraphLegendCategory CreateGraphLegendCategory(NumberOfTestsVsTestData data) => new()
    {
        LegendName = data.TestName,
        Value = data.NumberOfTestResults,
        Color = data.Color.ToString(),
    };
}
