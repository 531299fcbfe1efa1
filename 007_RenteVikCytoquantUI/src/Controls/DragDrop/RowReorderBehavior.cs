using System.Collections;
using System.Windows;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Controls.DragDrop;

/// <summary>
/// Lets the rows of a grid be reordered: a row dropped on another moves its item to that place in
/// the grid's ItemsSource, whose own change events (the plan's renumbering) follow.
/// </summary>
public static class RowReorderBehavior
{
    public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.RegisterAttached(
        "IsEnabled", typeof(bool), typeof(RowReorderBehavior), new PropertyMetadata(false, OnIsEnabledChanged));

    public static bool GetIsEnabled(DependencyObject obj) => (bool)obj.GetValue(IsEnabledProperty);

    public static void SetIsEnabled(DependencyObject obj, bool value) => obj.SetValue(IsEnabledProperty, value);

    private static void OnIsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not RadGridView grid)
            return;

        grid.AllowDrop = (bool)e.NewValue;
        if ((bool)e.NewValue)
            grid.Drop += OnDrop;
        else
            grid.Drop -= OnDrop;
    }

    /// <summary>The dragged row's item moves to the index of the row it is dropped on.</summary>
    private static void OnDrop(object sender, DragEventArgs e)
    {
        var grid = (RadGridView)sender;
        if (grid.ItemsSource is not IList items || e.Data.GetData(typeof(object)) is not { } dragged)
            return;

        var target = (e.OriginalSource as FrameworkElement)?.DataContext;
        var from = items.IndexOf(dragged);
        var to = target == null ? items.Count - 1 : items.IndexOf(target);
        if (from < 0 || to < 0 || from == to)
            return;

        items.RemoveAt(from);
        items.Insert(to, dragged);
    }
}
