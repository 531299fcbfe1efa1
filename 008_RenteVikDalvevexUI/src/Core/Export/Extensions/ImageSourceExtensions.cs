using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;
using SixLabors.ImageSharp.PixelFormats;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

/// <summary>
/// MigraDoc's AddImage(string) on MigraDocCore, which takes an image source: a "base64:" string (as the
/// chip and report-image helpers make) is decoded, any other string is a file path.
/// </summary>
public static class ImageSourceExtensions
{
    private const string Base64Prefix = "base64:";

    public static Image AddImage(this Section section, string image) => section.AddImage(ToImageSource(image));

    public static Image AddImage(this Paragraph paragraph, string image) => paragraph.AddImage(ToImageSource(image));

    public static Image AddImage(this Cell cell, string image) => cell.AddImage(ToImageSource(image));

    public static Image AddImage(this TextFrame textFrame, string image) => textFrame.AddImage(ToImageSource(image));

    private static ImageSource.IImageSource ToImageSource(string image)
    {
        ImageSource.ImageSourceImpl ??= new PdfSharpCore.Utils.ImageSharpImageSource<Rgba32>();
        if (!image.StartsWith(Base64Prefix, StringComparison.Ordinal))
            return ImageSource.FromFile(image);

        var bytes = Convert.FromBase64String(image[Base64Prefix.Length..]);
        return ImageSource.FromBinary(Guid.NewGuid().ToString("N"), () => bytes);
    }
}
