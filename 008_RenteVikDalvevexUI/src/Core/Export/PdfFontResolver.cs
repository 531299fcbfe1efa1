using PdfSharpCore.Fonts;
using RenteVik.DataManager.Shared.Core.Export;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Core.Export
{
    /// <summary>
    /// Supplies embedded font data to PDFsharp. Every face name returned by ResolveTypeface must
    /// match a key in GetFont exactly.
    /// </summary>
    public class PdfFontResolver : IPdfFontResolver, IFontResolver, ISingletonDependency
    {
        /// <summary>The family PdfSharp falls back to when a document names none.</summary>
        public string DefaultFontName => "DejaVuSansCondensed";

        // Return the font data for the fonts.
        public byte[] GetFont(string faceName)
        {
            // Unknown face names get an empty array rather than null.
            return faceName switch
            {
                "DejaVuSansCondensed#" => PdfFontHelper.DejaVuSansCondensed,
                "DejaVuSansCondensed#b" => PdfFontHelper.DejaVuSansCondensedBold,
                "DejaVuSansCondensed#o" => PdfFontHelper.DejaVuSansCondensedOblique,
                "DejaVuSansCondensed#bo" => PdfFontHelper.DejaVuSansCondensedBoldOblique,
                "FireflySung#" or "FireflySung#i" or "FireflySung#b" or "FireflySung#bi" => PdfFontHelper.FireflySung,
                _ => System.Array.Empty<byte>(),
            };
        }

        /// <summary>
        /// Return the face name for each style of necessary fonts. 
        /// In our case ressources are provided for equal or similar fonts. Both 
        /// typefaces match equally; as a rule of thumb, they are interchangeable.
        /// Therefore we can silently forward ressources of the matching fonts.
        /// </summary>
        public FontResolverInfo? ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            // Lower-casing makes the family match case-insensitive, so "DejaVuSansCondensed" and
            // "dejavusanscondensed" both hit the first case. PdfSharpCore asks again by the family
            // name a loaded font file gives itself ("DejaVu Sans Condensed"; "AR PL SungtiL GB" of
            // the file shipped as FireflySung.ttf), so spaces are dropped and that name is a case too.
            switch (familyName.Replace(" ", string.Empty).ToLower())
            {
                case "dejavusanscondensed":
                    if (isBold)
                    {
                        if (isItalic)
                            return new FontResolverInfo("DejaVuSansCondensed#bo");
                        else
                            return new FontResolverInfo("DejaVuSansCondensed#b");
                    }
                    if (isItalic)
                        return new FontResolverInfo("DejaVuSansCondensed#o");
                    else
                        return new FontResolverInfo("DejaVuSansCondensed#");
                case "fireflysung":
                case "arplsungtilgb":
                    if (isBold)
                    {
                        if (isItalic)
                            return new FontResolverInfo("FireflySung#bi");
                        return new FontResolverInfo("FireflySung#b");
                    }
                    if (isItalic)
                        return new FontResolverInfo("FireflySung#i");
                    return new FontResolverInfo("FireflySung#");
                // Any other family is left to the platform resolver.
                default:
                    return PlatformFontResolver.ResolveTypeface(familyName, isBold, isItalic);
            }
        }
    }
}
