/*
 * Exposes the DejaVu Sans Condensed family and FireflySung as raw TrueType bytes read from
 * resources embedded in this assembly. Every property access reads the resource again and returns
 * a new array, because nothing is cached.
 */
using System;
using System.Reflection;

namespace RenteVik.DataManager.Shared.Core.Export;

public static class PdfFontHelper
{
    static public byte[] DejaVuSansCondensed
    {
        get { return LoadFontData("RenteVik.DataManager.Shared.Fonts.DejaVuSansCondensed.DejaVuSansCondensed.ttf"); }
    }

    static public byte[] DejaVuSansCondensedBold
    {
        get { return LoadFontData("RenteVik.DataManager.Shared.Fonts.DejaVuSansCondensed.DejaVuSansCondensed-Bold.ttf"); }
    }

    static public byte[] DejaVuSansCondensedOblique
    {
        get { return LoadFontData("RenteVik.DataManager.Shared.Fonts.DejaVuSansCondensed.DejaVuSansCondensed-Oblique.ttf"); }
    }

    static public byte[] DejaVuSansCondensedBoldOblique
    {
        get { return LoadFontData("RenteVik.DataManager.Shared.Fonts.DejaVuSansCondensed.DejaVuSansCondensed-BoldOblique.ttf"); }
    }

    static public byte[] FireflySung
    {
        get { return LoadFontData("RenteVik.DataManager.Shared.Fonts.FireflySung.ttf"); }
    }

    static byte[] LoadFontData(string name)
    {
        // The resource name must match the embedded resource exactly; if no such resource exists,
        // the lookup fails with an ArgumentException naming it.
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name)
            ?? throw new ArgumentException("No resource with name " + name);

        // The whole stream is read into one array sized from its length.
        var count = (int) stream.Length;
        var data = new byte[count];
        stream.Read(data, 0, count);
        return data;
    }
}
