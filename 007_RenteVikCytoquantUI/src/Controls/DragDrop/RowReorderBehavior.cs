using System.Collections;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Controls.DragDrop;

/// <summary>
/// Lets the rows of a grid be reordered: a row pressed and dragged carries its item, which a drop on
/// another row moves to that place in the grid's ItemsSource, whose own change events (the plan's
/// renumbering) follow.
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
        {
            grid.Drop += OnDrop;
            grid.PreviewMouseMove += OnPreviewMouseMove;
        }
        else
        {
            grid.Drop -= OnDrop;
            grid.PreviewMouseMove -= OnPreviewMouseMove;
        }
    }

    /// <summary>Moving the mouse with the left button down on a row starts a drag of that row's item.</summary>
    private static void OnPreviewMouseMove(object sender, MouseEventArgs e)
    {
        var grid = (RadGridView)sender;
        var item = (e.OriginalSource as FrameworkElement)?.DataContext;
        if (e.LeftButton != MouseButtonState.Pressed || grid.ItemsSource is not IList items || item == null || !items.Contains(item))
            return;

        System.Windows.DragDrop.DoDragDrop(grid, new DataObject(typeof(object), item), DragDropEffects.Move);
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
