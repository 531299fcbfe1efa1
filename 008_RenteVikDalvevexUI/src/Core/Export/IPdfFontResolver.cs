using PdfSharpCore.Fonts;

namespace RenteVik.Dalvevex.UI.Core.Export;

/// <summary>The font resolver the PDF exports hand to PdfSharp's GlobalFontSettings.</summary>
public interface IPdfFontResolver : IFontResolver { }
