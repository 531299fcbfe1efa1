/*
 * Measures and breaks label text using the advance widths and heights of the glyphs of one font.
 * The font is Microsoft YaHei when the current culture is Chinese and Arial otherwise. Glyph
 * metrics are in em units, so each one is multiplied by fontSize. Characters the font has no glyph
 * for are skipped: they add no size and are dropped from split output.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class LabelHelper
{
    /// <summary>
    /// Rebuilt on each call, so a culture switch takes effect on the next measurement. Null means
    /// the font could not supply glyph data.
    /// </summary>
    private static GlyphTypeface GetGlyphTypeface()
    {
        var font = new FontFamily(CultureHelper.IsCurrentCultureChinese() ? "Microsoft YaHei" : "Arial");
        var typeface = new Typeface(font, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        if (!typeface.TryGetGlyphTypeface(out var glyphTypeface))
            return null;

        return glyphTypeface;

    }

    public static double GetLabelWidth(string label, double fontSize)
    {
        var glyphTypeface = GetGlyphTypeface();
        // Without glyph data the label measures 0.
        if (glyphTypeface == null) return 0;

        var width = 0.0;

        foreach (var character in label)
        {
            if (!glyphTypeface.CharacterToGlyphMap.TryGetValue(character, out var glyphIndex))
                continue;

            width += glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;
        }

        return width;

    }

    public static List<string> SplitWord(string word, double fontSize, float maxWordWidth)
    {
        var glyphTypeface = GetGlyphTypeface();

        if (glyphTypeface == null) return new() {word};

        var hyphenWidth = GetHyphenWidth(glyphTypeface, fontSize);

        double currentWidth = 0.0;

        var newWord = new StringBuilder();
        var resultParts = new List<string>();

        foreach (var character in word)
        {
            if (!glyphTypeface.CharacterToGlyphMap.TryGetValue(character, out var glyphIndex))
                continue;

            var characterWidth = glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;
            // A break happens when adding this character plus a hyphen would pass the limit. The
            // text so far is then emitted with "-" appended and a new part is started. Example:
            // fontSize 10, letters 5 wide, hyphen 3, limit 20: at "d", 15+5+3=23 > 20, so "abcdef"
            // becomes "abc-" and "def". If one character plus the hyphen already exceeds the
            // limit, a part of just "-" is emitted.
            if (currentWidth + characterWidth + hyphenWidth > maxWordWidth)
            {
                resultParts.Add(newWord + "-");
                newWord.Clear();
                currentWidth = 0.0;
            }

            newWord.Append(character);
            currentWidth += glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;
        }

        // The last part carries no hyphen, and an empty word gives an empty list.
        if (!string.IsNullOrEmpty(newWord.ToString()))
        {
            resultParts.Add(newWord.ToString());
        }
        return resultParts;
    }

    private static double GetHyphenWidth(GlyphTypeface glyphTypeface, double fontSize)
    {
        double width = 0;

        if (glyphTypeface.CharacterToGlyphMap.TryGetValue('-', out var glyphIndex))
        {
            width += glyphTypeface.AdvanceWidths[glyphIndex] * fontSize;
        }

        return width;
    }

    public static double GetLabelHeight(string label, double fontSize)
    {
        var glyphTypeface = GetGlyphTypeface();
        if (glyphTypeface == null) return 0;

        var height = 0.0;

        foreach (var character in label)
        {
            if (!glyphTypeface.CharacterToGlyphMap.TryGetValue(character, out var glyphIndex))
                continue;

            // Height is the largest single glyph height, not a sum.
            height = System.Math.Max(glyphTypeface.AdvanceHeights[glyphIndex] * fontSize, height);
        }
        return height;
    }
}
