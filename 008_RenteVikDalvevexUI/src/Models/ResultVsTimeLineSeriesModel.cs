using System.Windows.Media;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Core.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Localize = RenteVik.DataManager.Shared.Core.Helpers.Localize;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Represents a view model for a chart that plots test results against time.
/// </summary>
public class ResultVsTimeLineSeriesModel : ViewModelBase
{
    /// <summary>
    /// The collection reference is fixed once the init accessor has run. Changes to its contents do
    /// not re-raise IsChartEmpty.
    /// </summary>
    private readonly RadObservableCollection<GraphDataPoint>? _graphData;

    private SolidColorBrush? _testColor;

    private Telerik.Charting.TimeInterval _timeInterval;

    private string _timeAxisLabelFormat = string.Empty;

    private string _verticalAxisTitle = string.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="ResultVsTimeLineSeriesModel"/> class.
    /// </summary>
    public ResultVsTimeLineSeriesModel()
    {
        // This constructor leaves GraphData and Test null, so IsChartEmpty is true. The axis title
        // is a generic localized text with no unit.
        VerticalAxisTitle = Localize.GetValue("TestReportDetailsView_ResultRow");
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="ResultVsTimeLineSeriesModel" /> class.
    /// </summary>
    /// <param name="graphData">Chart data points.</param>
    /// <param name="test">The test.</param>
    /// <param name="testColor">The test color.</param>
    /// <param name="timeInterval">The time interval.</param>
    public ResultVsTimeLineSeriesModel(
        RadObservableCollection<GraphDataPoint>? graphData,
        Test test,
        SolidColorBrush testColor,
        Telerik.Charting.TimeInterval timeInterval)
    {
        GraphData = graphData;
        // TimeInterval must be assigned first, because the label format is derived from the
        // property's value.
        TimeInterval = timeInterval;
        TimeAxisLabelFormat = TimePeriodUtilities.GetTimeAxisLabelFormat(TimeInterval);
        Test = test;
        TestColor = testColor;
        // test must not be null, because its ResultUnit is read here and inserted into the
        // resource format string.
        VerticalAxisTitle = string.Format(Properties.Resources.ResultVsTestGraph_VerticalAxisTitle, test.ResultUnit);
    }

    /// <summary>
    /// Gets the graph data for the chart.
    /// </summary>
    public RadObservableCollection<GraphDataPoint>? GraphData
    {
        get => _graphData;
        init
        {
            if (Equals(_graphData, value))
            {
                return;
            }

            _graphData = value;
            RaisePropertyChanged(nameof(IsChartEmpty));
            RaisePropertyChanged(nameof(GraphData));
        }
    }

    /// <summary>
    /// Gets the test.
    /// </summary>
    public Test? Test { get; }

    /// <summary>
    /// Gets or sets the test color.
    /// </summary>
    public SolidColorBrush? TestColor
    {
        get => _testColor;
        set
        {
            if (Equals(_testColor, value))
            {
                return;
            }

            _testColor = value;
            RaisePropertyChanged(nameof(TestColor));
        }
    }

    /// <summary>
    /// Gets or sets the time interval.
    /// </summary>
    public Telerik.Charting.TimeInterval TimeInterval
    {
        get => _timeInterval;
        set
        {
            if (_timeInterval == value)
            {
                return;
            }

            _timeInterval = value;
            RaisePropertyChanged(nameof(TimeInterval));
        }
    }

    /// <summary>
    /// Gets or sets the time axis label format.
    /// </summary>
    public string TimeAxisLabelFormat
    {
        get => _timeAxisLabelFormat;
        set
        {
            if (string.Equals(_timeAxisLabelFormat, value, StringComparison.Ordinal))
            {
                return;
            }

            _timeAxisLabelFormat = value;
            RaisePropertyChanged(nameof(TimeAxisLabelFormat));
        }
    }

    /// <summary>
    /// Gets or sets the vertical axis title.
    /// </summary>
    public string VerticalAxisTitle
    {
        get => _verticalAxisTitle;
        set
        {
            if (string.Equals(_verticalAxisTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _verticalAxisTitle = value;
            RaisePropertyChanged(nameof(VerticalAxisTitle));
        }
    }

    /// <summary>
    /// Gets a value indicating whether the graph is empty and nothing would be plotted.
    /// </summary>
    public bool IsChartEmpty => GraphData == null || GraphData?.Count == 0;
}
