/*
 * Captures a dashboard chart's export components and renders the main cartesian chart, plus the
 * donut chart when one applies, into PNG images stored as base64 text with a "base64:" prefix. All
 * rendering happens in the constructor, so the object holds finished strings rather than
 * references to live controls.
 */
using System.IO;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.Dalvevex.UI.Views.Charts;
using Telerik.Windows.Controls;
using Telerik.Windows.Media.Imaging;

namespace RenteVik.Dalvevex.UI.Models;

public sealed class DashboardExportData
{
    public GraphExportComponents Components { get; set; }
    public string? MainChartImage { get; set; }
    public string? DonutChartImage { get; set; }
    public string? DonutPrimaryText { get; set; }

    public DashboardExportData(IDashboardChart dashboardChart)
    {
        var components = dashboardChart.GetExportComponents();
        Components = components;
        
        MainChartImage = GetChartImage(components.Chart);

        // The donut image and text are filled only when the graph sub-type is not Normal and a
        // legend was supplied; in any other case both stay null.
        if (components.HasDonut() && components.GraphLegendModel != null)
        {
            DonutChartImage = GetDonutImage(components.Donut!);
            DonutPrimaryText = components.GraphLegendModel.DonutPrimaryText;
        }
        else
        {
            DonutChartImage = null;
            DonutPrimaryText = null;
        }
    }
    
    private static string GetChartImage(RadCartesianChart chart)
    {
        var memoryStream = new MemoryStream();
        // The chart is encoded as PNG into memory, and the whole buffer is then converted to
        // base64 in one step.
        chart.ExportToImage(memoryStream, new System.Windows.Media.Imaging.PngBitmapEncoder());
        return "base64:" + Convert.ToBase64String(memoryStream.ToArray());
    }

    private static string GetDonutImage(RadPieChart chart)
    {
        var memoryStream = new MemoryStream();
        chart.ExportToImage(memoryStream, new System.Windows.Media.Imaging.PngBitmapEncoder());
        return "base64:" + Convert.ToBase64String(memoryStream.ToArray());
    }
}
