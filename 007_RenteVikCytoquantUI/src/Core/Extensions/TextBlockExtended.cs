/*
 * Tracks whether a text block's text is currently cut off by trimming and exposes that through a
 * read-only dependency property and an event. Each size change recomputes the flag by measuring
 * the text at unbounded size and comparing that ideal width with the rendered width. The property
 * and the event change only when the computed value differs from the stored one.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Core.Extensions;

public class TextBlockExtended : TextBlock
{
    /// <summary>
    /// Registered with a null default, so the flag stays null until the first size change computes
    /// it.
    /// </summary>
    public static readonly DependencyPropertyKey IsTextTrimmedKey =
        DependencyProperty.RegisterAttachedReadOnly("IsTextTrimmed", typeof(bool?), typeof(TextBlockExtended),
            new PropertyMetadata(null));

    public static readonly DependencyProperty IsTextTrimmedProperty = IsTextTrimmedKey.DependencyProperty;

    public TextBlockExtended()
    {
        SizeChanged += TextBlockExtended_SizeChanged;
    }

    public event EventHandler<bool> IsTextTrimmedChanged;

    public bool? IsTextTrimmed => (bool?)GetValue(IsTextTrimmedProperty);

    private void TextBlockExtended_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        var isTextTrimmed = CalculateIsTextTrimmed(this);

        // Without this check the event would fire on every resize, even when the trimmed state is
        // unchanged.
        if (IsTextTrimmed == isTextTrimmed)
        {
            return;
        }

        SetValue(IsTextTrimmedKey, isTextTrimmed);
        IsTextTrimmedChanged?.Invoke(this, isTextTrimmed);
    }

    private static bool CalculateIsTextTrimmed(TextBlock textBlock)
    {
        // Read before the unbounded Measure call below, so it holds the width from the last layout
        // pass.
        var actualWidth = textBlock.ActualWidth;
        if (textBlock.TextTrimming == TextTrimming.None)
        {
            return false;
        }

        if (textBlock.TextWrapping != TextWrapping.NoWrap)
        {
            return false;
        }

        //Need to call Measure before accessing DesiredSize when Visibility is Collapsed
        textBlock.Measure(new Size(double.MaxValue, double.MaxValue));
        // DesiredSize includes margins and ActualWidth does not, so the margins are removed first;
        // e.g. desired 120 with margins 5 and 5 gives 110, and an actual width of 100 counts as
        // trimmed.
        var idealWidth = textBlock.DesiredSize.Width - textBlock.Margin.Left - textBlock.Margin.Right;
        return actualWidth < idealWidth;
    }
}
