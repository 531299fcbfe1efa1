/*
 * Customizes Telerik text filtering so that short search input finds nothing.
 */
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Behaviors;

public class CustomFilteringBehavior : FilteringBehavior
{
    public override IEnumerable<object> FindMatchingItems(string searchText, IList items,
        IEnumerable<object> escapedItems, string textSearchPath, TextSearchMode textSearchMode)
    {
        // Under three characters no item matches; for example, "ab" yields an empty result, and
        // "abc" falls through to the base search.
        return searchText.Length < 3 ? [] : base.FindMatchingItems(searchText, items, escapedItems, textSearchPath, textSearchMode);
    }
}
