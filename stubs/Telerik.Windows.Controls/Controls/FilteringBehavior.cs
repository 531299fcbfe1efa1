// Stand-in for Telerik UI for WPF's combo-box FilteringBehavior: finds the items whose text matches the search text.
using System.Collections;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls;

public enum TextSearchMode
{
    StartsWith,
    Contains,
    StartsWithCaseSensitive,
    ContainsCaseSensitive
}

public class FilteringBehavior
{
    public virtual IEnumerable<object> FindMatchingItems(string searchText, IList items, IEnumerable<object> escapedItems,
        string textSearchPath, TextSearchMode textSearchMode)
    {
        var comparison = textSearchMode is TextSearchMode.StartsWithCaseSensitive or TextSearchMode.ContainsCaseSensitive
            ? StringComparison.Ordinal
            : StringComparison.OrdinalIgnoreCase;
        var startsWith = textSearchMode is TextSearchMode.StartsWith or TextSearchMode.StartsWithCaseSensitive;
        var escaped = new HashSet<object>(escapedItems ?? []);

        foreach (var item in items)
        {
            if (item == null || escaped.Contains(item))
                continue;
            var text = (string.IsNullOrEmpty(textSearchPath) ? item : MemberAccess.GetValue(item, textSearchPath))?.ToString() ?? string.Empty;
            if (startsWith ? text.StartsWith(searchText, comparison) : text.Contains(searchText, comparison))
                yield return item;
        }
    }
}
