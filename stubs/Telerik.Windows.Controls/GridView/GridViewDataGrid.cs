// Part of the stand-in for Telerik UI for WPF's RadGridView: the WPF DataGrid that draws its rows (GridViewRows) and
// the DataGrid column that draws a GridViewColumn's cells (GridViewCells): the select column's check box, the cell
// template, or the bound value as text (edited in a text box).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Telerik.Windows.Controls.GridView;

namespace Telerik.Windows.Controls;

internal sealed class GridViewDataGrid : DataGrid
{
    private DataGridRow? _rowToUnselect;

    public GridViewDataGrid()
        => AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(OnAnyMouseLeftButtonDown), handledEventsToo: true);

    protected override DependencyObject GetContainerForItemOverride() => new GridViewRow();

    /// <summary>
    /// A click in the select column toggles its row and keeps the other rows selected. The row is selected here,
    /// before the cell would select it alone; it is unselected after the cell has handled the click.
    /// </summary>
    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseLeftButtonDown(e);
        var source = e.OriginalSource as DependencyObject;
        if (Keyboard.Modifiers != ModifierKeys.None
            || (source as DataGridCell ?? source.ParentOfType<DataGridCell>()) is not { Column: DataGridColumnHost { Column: GridViewSelectColumn } } cell
            || cell.ParentOfType<DataGridRow>() is not { } row)
            return;
        cell.Focus();
        if (row.IsSelected)
            _rowToUnselect = row;
        else
            row.IsSelected = true;
        e.Handled = true;
    }

    private void OnAnyMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        if (_rowToUnselect != null)
            _rowToUnselect.IsSelected = false;
        _rowToUnselect = null;
    }
}

internal sealed class DataGridColumnHost : DataGridColumn
{
    public DataGridColumnHost(GridViewColumn column)
    {
        Column = column;
        Header = column.Header;
        Visibility = column.IsVisible ? Visibility.Visible : Visibility.Collapsed;
        CanUserSort = column is GridViewBoundColumnBase;
    }

    public GridViewColumn Column { get; }

    /// <summary>True while a DataGrid holds the column.</summary>
    public bool IsDrawn => DataGridOwner != null;

    /// <summary>Moves the column to a display index the DataGrid holds.</summary>
    public void MoveTo(int index)
    {
        if (DataGridOwner != null && index >= 0 && index < DataGridOwner.Columns.Count && DisplayIndex != index)
            DisplayIndex = index;
    }

    protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => CreateCell(editing: false);

    protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) => CreateCell(editing: true);

    protected override object? PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
    {
        if ((editingElement as GridViewCell)?.Content is TextBox box)
        {
            box.Focus();
            box.SelectAll();
        }
        return null;
    }

    /// <summary>Writes the edited text to the item, then tells the grid (CellEditEnded).</summary>
    protected override bool CommitCellEdit(FrameworkElement editingElement)
    {
        if (editingElement is not GridViewCell { Content: TextBox box } cell)
            return true;
        box.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
        if (Validation.GetHasError(box))
            return false;
        Column.DataControl?.OnCellEditEnded(cell);
        return true;
    }

    private GridViewCell CreateCell(bool editing)
    {
        var cell = new GridViewCell { Column = Column };
        if (Column is GridViewSelectColumn)
        {
            var box = new CheckBox { IsHitTestVisible = false, Focusable = false, HorizontalAlignment = HorizontalAlignment.Center };
            box.SetBinding(ToggleButton.IsCheckedProperty, new Binding(nameof(DataGridRow.IsSelected))
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1),
                Mode = BindingMode.TwoWay
            });
            cell.Content = box;
        }
        else if (Column.CellTemplate != null)
        {
            cell.ContentTemplate = Column.CellTemplate;
            cell.SetBinding(ContentControl.ContentProperty, new Binding());
        }
        else if (Column is GridViewBoundColumnBase { DataMemberBinding: { } binding })
        {
            if (editing)
            {
                var box = new TextBox();
                box.SetBinding(TextBox.TextProperty, new Binding
                {
                    Path = binding.Path,
                    Converter = binding.Converter,
                    ConverterParameter = binding.ConverterParameter,
                    Mode = BindingMode.TwoWay,
                    UpdateSourceTrigger = UpdateSourceTrigger.Explicit
                });
                cell.Content = box;
            }
            else
            {
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, binding);
                cell.Content = text;
            }
        }
        return cell;
    }
}
