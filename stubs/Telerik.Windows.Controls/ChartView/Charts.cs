// Stand-in for Telerik UI for WPF's charts (not served here): plain controls that hold their series and draw
// nothing; ExportToImage renders whatever the element shows into an image.
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.ChartView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.ChartView")]

namespace Telerik.Windows.Controls
{
    public class RadCartesianChart : Control
    {
        public ObservableCollection<CartesianSeries> Series { get; } = [];
    }

    public class RadPieChart : Control
    {
    }
}

namespace Telerik.Windows.Controls.ChartView
{
    public class CartesianSeries : Control
    {
        public IEnumerable? ItemsSource { get; set; }

        public DataTemplate? PointTemplate { get; set; }
    }

    public class LineSeries : CartesianSeries
    {
        public DataPointBinding? CategoryBinding { get; set; }

        public DataPointBinding? ValueBinding { get; set; }

        public Brush? Stroke { get; set; }
    }

    public abstract class DataPointBinding
    {
    }

    /// <summary>Names the item's property a data point's value comes from.</summary>
    public class PropertyNameDataPointBinding : DataPointBinding
    {
        public PropertyNameDataPointBinding(string propertyName) => PropertyName = propertyName;

        public string PropertyName { get; set; }
    }
}

namespace Telerik.Windows.Media.Imaging
{
    public static class ExportExtensions
    {
        /// <summary>Renders the element at its current size and writes it to the stream with the encoder.</summary>
        public static void ExportToImage(this FrameworkElement element, Stream stream, BitmapEncoder encoder)
        {
            var width = Math.Max(1, (int)Math.Ceiling(element.ActualWidth));
            var height = Math.Max(1, (int)Math.Ceiling(element.ActualHeight));
            var bitmap = new RenderTargetBitmap(width, height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(element);
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            encoder.Save(stream);
        }
    }
}
