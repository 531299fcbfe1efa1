/*
 * Wraps text into lines no wider than a given width at a given font size, using label widths
 * measured by LabelHelper. Lines end with a newline except the last. Words that fit go whole onto
 * the current line. Words wider than the limit are first cut into segments by
 * LabelHelper.SplitWord.
 */
using System.Text;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export.Extensions;

public static class StringExtensions
{
    public static string SplitIntoLines(this string? text, int fontSize, double maxLineWidth)
    {
        // Null or empty text, or a width of zero or less, is returned unchanged.
        if (string.IsNullOrEmpty(text) || maxLineWidth <= 0)
        {
            return text!;
        }

        var result = new StringBuilder();
        var currentLine = new StringBuilder();

        var words = text.Split(' ');

        foreach (var word in words)
        {
            AddWordToLine(word, fontSize, currentLine, result, maxLineWidth);
        }

        // The last line is added without a trailing newline and has its trailing space removed.
        if (currentLine.Length > 0)
        {
            result.Append(currentLine.ToString().TrimEnd());
        }

        return result.ToString();
    }

    private static void AddWordToLine(string word, int fontSize, StringBuilder currentLine, StringBuilder result, double maxLineWidth)
    {
        var wordWidth = LabelHelper.GetLabelWidth(word, fontSize);
        if (wordWidth > maxLineWidth)
        {
            AddSplitWord(word, fontSize, currentLine, result, maxLineWidth);
        }
        else
        {
            // The current line is measured with its trailing space. If the word would not fit, the
            // line is closed first, so the word starts the next line.
            var currentLineWidth = LabelHelper.GetLabelWidth(currentLine.ToString(), fontSize);
            if (currentLineWidth + wordWidth > maxLineWidth)
            {
                AppendLine(result, currentLine);
            }

            currentLine.Append(word + " ");
        }
    }

    /// <summary>
    /// Each segment is placed like a whole word: the line is closed when the segment would not fit,
    /// and a space is added after the segment.
    /// </summary>
    private static void AddSplitWord(string longWord, int fontSize, StringBuilder currentLine, StringBuilder result, double maxLineWidth)
    {
        var splitWords = LabelHelper.SplitWord(longWord, fontSize, (float)maxLineWidth);
        foreach (var splitSegment in splitWords)
        {
            var currentLineWidth = LabelHelper.GetLabelWidth(currentLine.ToString(), fontSize);
            var segmentWidth = LabelHelper.GetLabelWidth(splitSegment, fontSize);

            if (currentLineWidth + segmentWidth > maxLineWidth)
            {
                AppendLine(result, currentLine);
            }

            currentLine.Append(splitSegment + " ");
        }
    }

    private static void AppendLine(StringBuilder result, StringBuilder currentLine)
    {
        // Removes the trailing space before writing the line with a newline, then clears the
        // buffer for the next line.
        result.AppendLine(currentLine.ToString().TrimEnd());
        currentLine.Clear();
    }
}
