// Stand-in for Telerik UI for WPF's visual-tree helpers (ParentOfType, GetVisualParent, FindChildByType).
using System.Windows;
using System.Windows.Media;

namespace Telerik.Windows.Controls;

public static class ParentOfTypeExtensions
{
    /// <summary>The nearest ancestor of type T, through the visual tree and else the logical tree (a popup's content reaches its popup).</summary>
    public static T? ParentOfType<T>(this DependencyObject? element) where T : DependencyObject
    {
        var parent = GetParent(element);
        while (parent != null && parent is not T)
            parent = GetParent(parent);
        return parent as T;
    }

    public static T? GetVisualParent<T>(this DependencyObject? element) where T : DependencyObject
        => element.ParentOfType<T>();

    /// <summary>The first descendant of type T, breadth first.</summary>
    public static T? FindChildByType<T>(this DependencyObject element) where T : DependencyObject
    {
        var queue = new Queue<DependencyObject>();
        queue.Enqueue(element);
        while (queue.Count > 0)
        {
            var current = queue.Dequeue();
            var count = current is Visual ? VisualTreeHelper.GetChildrenCount(current) : 0;
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(current, i);
                if (child is T found)
                    return found;
                queue.Enqueue(child);
            }
        }
        return null;
    }

    private static DependencyObject? GetParent(DependencyObject? element) => element switch
    {
        null => null,
        GridViewColumn column => column.DataControl,
        Visual visual => VisualTreeHelper.GetParent(visual) ?? LogicalTreeHelper.GetParent(visual),
        _ => LogicalTreeHelper.GetParent(element)
    };
}
