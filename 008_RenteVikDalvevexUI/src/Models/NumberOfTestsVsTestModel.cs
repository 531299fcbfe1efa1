using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Represents a view model for a chart that plots number of test results against the test name.
/// </summary>
public class NumberOfTestsVsTestModel : ViewModelBase
{
    /// <summary>
    /// Value labels are shown only while the chart has at most this many bars: 15 bars show labels
    /// and 16 hide them.
    /// </summary>
    private const int HideValueLabelsThreshold = 15;

    private RadObservableCollection<NumberOfTestsVsTestData> _data = new();

    private double _zoomRangeEnd = 1.0;

    /// <summary>
    /// Gets the data for the chart.
    /// </summary>
    public RadObservableCollection<NumberOfTestsVsTestData> Data
    {
        get
        {
            return _data;
        }

        private set
        {
            if (Equals(_data, value))
            {
                return;
            }

            _data = value;
            // IsChartEmpty and ShowValueLabels are computed from Data, so they are re-raised only
            // when the collection is swapped. Adding items to the current collection raises
            // neither.
            RaisePropertyChanged(nameof(IsChartEmpty));
            RaisePropertyChanged(nameof(ShowValueLabels));
            RaisePropertyChanged(nameof(Data));
        }
    }

    /// <summary>
    /// Gets the end range for the zoom.
    /// </summary>
    public double ZoomRangeEnd
    {
        get
        {
            return _zoomRangeEnd;
        }

        private set
        {
            if (_zoomRangeEnd == value)
            {
                return;
            }

            _zoomRangeEnd = value;
            RaisePropertyChanged(nameof(ZoomRangeEnd));
        }
    }

    /// <summary>
    /// Gets a value indicating whether the graph is empty and nothing would be plotted.
    /// </summary>
    public bool IsChartEmpty => Data.Count == 0;

    /// <summary>
    /// Gets a value indicating whether value labels should be shown.
    /// </summary>
    public bool ShowValueLabels => Data.Count <= HideValueLabelsThreshold;

    /// <summary>
    /// Sets the number of tests versus test data.
    /// </summary>
    /// <param name="data">The <see cref="NumberOfTestsVsTestData" /> object.</param>
    public void SetNumberOfTestsVsTestData(IEnumerable<NumberOfTestsVsTestData> data)
    {
        // A new collection is built and assigned instead of refilling the current one, so the
        // setter sees a new instance and raises the derived properties.
        var numberOfTestsVsTestData = new RadObservableCollection<NumberOfTestsVsTestData>();
        foreach (var dataPoint in data)
        {
            numberOfTestsVsTestData.Add(dataPoint);
        }

        Data = numberOfTestsVsTestData;
        RaisePropertyChanged(nameof(Data));
    }

    /// <summary>
    /// Sets the zoom range end.
    /// </summary>
    /// <param name="zoomRangeEnd">The value to set the zoom range end to.</param>
    public void SetZoomRangeEnd(double zoomRangeEnd)
    {
        ZoomRangeEnd = zoomRangeEnd;
        RaisePropertyChanged(nameof(ZoomRangeEnd));
    }

    /// <summary>
    /// Creates a <see cref="GraphLegendModel" /> based on the given <see cref="NumberOfTestsVsTestModel" />.
    /// </summary>
    /// <param name="numberOfTestsVsTestData">The <see cref="NumberOfTestsVsTestData" /> for the graph.</param>
    /// <param name="secondaryText">The secondary text for the donut in the legend.</param>
    /// <returns>A <see cref="GraphLegendModel" /> representing the number of tests vs test data.</returns>
    public static GraphLegendModel CreateGraphLegendModel(
        RadObservableCollection<NumberOfTestsVsTestData>? numberOfTestsVsTestData,
        string secondaryText)
    {
        // Null and empty input both give blank donut texts, and the category list is then empty
        // rather than null. Example: counts 3, 5 and 2 give the primary text "10".
        bool isEmpty = numberOfTestsVsTestData == null || numberOfTestsVsTestData.Count == 0;
        return new GraphLegendModel
        {
            DonutPrimaryText = isEmpty ? string.Empty : numberOfTestsVsTestData!.Sum(x => x.NumberOfTestResults).ToString(),
            DonutSecondaryText = isEmpty ? string.Empty : secondaryText,
            IsCategoryPercentageVisible = true,
            IsCategoryDetailsVisible = true,
            Categories = numberOfTestsVsTestData?.Select(x => NumberOfTestsVsTestData.CreateGraphLegendCategory(x)).ToList()
                         ?? new List<GraphLegendCategory>()
        };
    }
}
