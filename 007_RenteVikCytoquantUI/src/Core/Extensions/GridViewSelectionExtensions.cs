using System.Collections;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Core.Extensions;

public static class GridViewSelectionExtensions
{
    /// <summary>
    /// Keeps a view model's SelectedItems in step with the rows selected in the grid: its
    /// SelectionChangingCommand runs before a change of selection, its SelectionChangedCommand once
    /// the added and removed rows are in SelectedItems. When the grid loads, it selects the rows that
    /// SelectedItems already holds (a plan's test points when it is edited).
    /// </summary>
    public static void BindSelection(this RadGridView grid, IList selectedItems, ICommand selectionChanging,
        ICommand selectionChanged)
    {
        grid.Loaded += (_, _) =>
        {
            foreach (var item in selectedItems.Cast<object>().Where(i => !grid.SelectedItems.Contains(i)).ToList())
                grid.SelectedItems.Add(item);
        };
        grid.SelectionChanging += (_, _) => selectionChanging.Execute(null);
        grid.SelectionChanged += (_, e) =>
        {
            foreach (var item in e.RemovedItems)
                selectedItems.Remove(item);
            foreach (var item in e.AddedItems.Where(i => !selectedItems.Contains(i)))
                selectedItems.Add(item);
            selectionChanged.Execute(null);
        };
    }
}
