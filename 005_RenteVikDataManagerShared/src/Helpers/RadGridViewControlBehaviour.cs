/*
 * Lets a click toggle rows and select-column checkboxes in any Telerik grid inside the attached
 * view. The tunnelling handler runs first: it either flips a select-column checkbox itself or
 * records whether the clicked row was already selected. The bubbling handler then reads that
 * record to clear the selection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Xaml.Behaviors;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace RenteVik.DataManager.Shared.Helpers
{
    public class RadGridViewControlBehaviour : Behavior<UserControl>
    {
        /// <summary>
        /// Written by each preview mouse-down outside the select column and read by the bubbling
        /// mouse-down that follows. It holds the row's selection state from before the grid
        /// processed the click.
        /// </summary>
        private bool _isCurrentRowSelected;

        protected override void OnAttached()
        {
            base.OnAttached();

            // handledEventsToo makes both handlers run even after the grid marks the click handled
            // while selecting rows.
            AssociatedObject.AddHandler(UIElement.PreviewMouseLeftButtonDownEvent,
                                        new MouseButtonEventHandler(OnPreviewMouseDown),
                                        handledEventsToo: true);

            AssociatedObject.AddHandler(UIElement.MouseLeftButtonDownEvent,
                                        new MouseButtonEventHandler(OnMouseDown),
                                        handledEventsToo: true);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            AssociatedObject.RemoveHandler(UIElement.PreviewMouseLeftButtonDownEvent,
                                           new MouseButtonEventHandler(OnPreviewMouseDown));

            AssociatedObject.RemoveHandler(UIElement.MouseLeftButtonDownEvent,
                                           new MouseButtonEventHandler(OnMouseDown));
        }

        private void OnPreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            var cell = GetClickedCell(e);

            if (cell?.Column is GridViewSelectColumn)
            {
                var checkBox = cell.FindChildByType<CheckBox>();

                // A null (indeterminate) checkbox stays null, while true and false swap. Marking
                // the event handled keeps the grid from also acting on the click.
                checkBox.IsChecked = checkBox.IsChecked == null ? null : !checkBox.IsChecked;
                e.Handled = true;
            }
            else
            {
                _isCurrentRowSelected = GetClickedRow(e)?.IsSelected ?? false;
            }
        }

        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            MouseRowDeselect(e, _isCurrentRowSelected);
        }

        private static FrameworkElement? GetClickedElement(MouseButtonEventArgs e)
        {
            return e.OriginalSource as FrameworkElement;
        }

        private static GridViewRow? GetClickedRow(MouseButtonEventArgs e)
        {
            return GetClickedElement(e).ParentOfType<GridViewRow>();
        }

        private static GridViewCell? GetClickedCell(MouseButtonEventArgs e)
        {
            return GetClickedElement(e).ParentOfType<GridViewCell>();
        }

        private static void MouseRowDeselect(MouseButtonEventArgs e, bool isCurrentRowSelected)
        {
            var row = GetClickedRow(e);
            var dataControl = row?.ParentOfType<RadGridView>();
            // Deselects only when the row was selected before this click and is the grid's sole
            // selection. Clicking a lone selected row toggles it off, and multi-selections are
            // left to the grid.
            if (row is not null && isCurrentRowSelected && dataControl?.SelectedItems.Count == 1)
            {
                row.IsSelected = false;
            }
        }
    }
}
