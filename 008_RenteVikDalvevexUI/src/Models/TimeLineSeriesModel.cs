using RenteVik.Dalvevex.Application.Helpers;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.ChartView;
using System.Windows;
using RenteVik.DataManager.Shared.Core.Helpers;
using Localize = RenteVik.DataManager.Shared.Core.Helpers.Localize;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Represents a view model for a chart that plots aggregate data over a selected time period.
/// </summary>
public class TimeLineSeriesModel : ViewModelBase
{
    /// <summary>
    /// Starts as an empty collection, so IsChartEmpty and LoadData never meet a null reference.
    /// </summary>
    private RadObservableCollection<CartesianSeries> _lineSeriesCollection = new();

    private Telerik.Charting.TimeInterval _timeInterval;

    private string _timeAxisLabelFormat = string.Empty;

    /// <summary>
    /// Initializes a new instance of the <see cref="TimeLineSeriesModel"/> class.
    /// </summary>
    public TimeLineSeriesModel()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TimeLineSeriesModel" /> class.
    /// </summary>
    /// <param name="lineSeriesModels">The <see cref="LineSeriesModel" /> for the graph.</param>
    /// <param name="timeInterval">The time interval.</param>
    public TimeLineSeriesModel(RadObservableCollection<LineSeriesModel> lineSeriesModels, Telerik.Charting.TimeInterval timeInterval)
    {
        TimeInterval = timeInterval;
        // This reads the property assigned on the line above, so the two assignments must keep
        // this order.
        TimeAxisLabelFormat = TimePeriodUtilities.GetTimeAxisLabelFormat(TimeInterval);

        LoadData(lineSeriesModels);
    }

    /// <summary>
    /// Gets the <see cref="CartesianSeries" /> collection.
    /// </summary>
    public RadObservableCollection<CartesianSeries> LineSeriesCollection
    {
        get
        {
            return _lineSeriesCollection;
        }

        set
        {
            if (Equals(_lineSeriesCollection, value))
            {
                return;
            }

            _lineSeriesCollection = value;
            RaisePropertyChanged(nameof(IsChartEmpty));
            RaisePropertyChanged(nameof(LineSeriesCollection));
        }
    }

    /// <summary>
    /// Gets the horizontal axis title.
    /// </summary>
    public static string HorizontalAxisTitle => Localize.GetValue("TimeLineSeriesGraph_HorizontalAxisTitle");

    /// <summary>
    /// Gets the vertical axis title.
    /// </summary>
    public static string VerticalAxisTitle => Localize.GetValue("TimeLineSeriesGraph_VerticalAxisTitle");

    /// <summary>
    /// Gets or sets the time interval.
    /// </summary>
    public Telerik.Charting.TimeInterval TimeInterval
    {
        get
        {
            return _timeInterval;
        }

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
    /// Gets a value indicating whether the graph is empty.
    /// </summary>
    public bool IsChartEmpty => LineSeriesCollection.Count == 0;

    private void LoadData(RadObservableCollection<LineSeriesModel> lineSeriesModels)
    {
        // Clear on the existing collection raises no PropertyChanged for IsChartEmpty. LoadData is
        // private and called only from the constructor.
        LineSeriesCollection.Clear();

        foreach (var lineSeries in lineSeriesModels)
        {
            // "Date" and "Value" must match property names on the items in LineSeriesData, because
            // the bindings look them up by name.
            var series = new LineSeries
            {
                ItemsSource = lineSeries.LineSeriesData,
                CategoryBinding = new PropertyNameDataPointBinding("Date"),
                ValueBinding = new PropertyNameDataPointBinding("Value"),
                Stroke = lineSeries.LineColor,
            };

            // The point template is applied only when the application resources define this key.
            // The "as" cast yields null if the resource is not a DataTemplate.
            if (System.Windows.Application.Current.Resources.Contains("LineSeriesPointTemplate"))
            {
                series.PointTemplate = System.Windows.Application.Current.Resources["LineSeriesPointTemplate"] as DataTemplate;
            }

            LineSeriesCollection.Add(series);
        }
    }

    /// <summary>
    /// Updates the line series.
    /// </summary>
    /// <param name="lineSeriesChart">The line series chart.</param>
    public void UpdateLineSeries(RadCartesianChart lineSeriesChart)
    {
        // The chart's series are replaced with the same instances held in LineSeriesCollection,
        // which are not copied.
        lineSeriesChart.Series.Clear();
        foreach (var line in LineSeriesCollection)
        {
            lineSeriesChart.Series.Add(line);
        }
    }
}
