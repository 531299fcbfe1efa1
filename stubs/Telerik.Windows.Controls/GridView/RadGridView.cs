// Stand-in for Telerik UI for WPF's RadGridView: columns, filter and sort descriptors, and Items, the filtered and
// sorted view of ItemsSource, drawn as rows by a WPF DataGrid inside it (GridViewDataGrid). It keeps SelectedItem and
// SelectedItems in step with the rows the user selects, raises SelectionChanging/SelectionChanged with the added and
// removed items, RowActivated on a double click and CellEditEnded when a cell edit is committed; a header click sorts.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls;

public class RadGridView : Control
{
    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
        nameof(ItemsSource), typeof(object), typeof(RadGridView),
        new PropertyMetadata(null, (d, _) => ((RadGridView)d).CreateItems()));

    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
        nameof(SelectedItem), typeof(object), typeof(RadGridView),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            (d, e) => ((RadGridView)d).OnSelectedItemChanged(e.NewValue)));

    /// <summary>The rows the DataGrid draws: a copy of Items, replaced in one Reset whenever Items changes.</summary>
    private readonly RadObservableCollection<object> _rows = [];
    private readonly GridViewDataGrid _dataGrid;
    private GridViewRow? _rowInEditMode;
    private bool _isSyncingSelection;

    public RadGridView()
    {
        Focusable = false;
        _dataGrid = new GridViewDataGrid
        {
            ItemsSource = _rows,
            AutoGenerateColumns = false,
            CanUserAddRows = false,
            CanUserDeleteRows = false,
            SelectionMode = DataGridSelectionMode.Extended,
            SelectionUnit = DataGridSelectionUnit.FullRow,
            HeadersVisibility = DataGridHeadersVisibility.Column,
            ColumnWidth = DataGridLength.Auto
        };
        _dataGrid.SelectionChanged += OnGridSelectionChanged;
        _dataGrid.MouseDoubleClick += OnGridMouseDoubleClick;
        _dataGrid.BeginningEdit += OnGridBeginningEdit;
        _dataGrid.Sorting += OnGridSorting;
        AddVisualChild(_dataGrid);
        AddLogicalChild(_dataGrid);

        Columns = new GridViewColumnCollection(this);
        Columns.CollectionChanged += (_, _) => CreateDataGridColumns();
        SelectedItems.CollectionChanged += OnSelectedItemsChanged;
        CreateItems();
    }

    /// <summary>Raised before SelectedItems takes in a change of the rows selected.</summary>
    public event EventHandler<SelectionChangingEventArgs>? SelectionChanging;

    /// <summary>Raised once SelectedItems and SelectedItem hold the rows selected.</summary>
    public event EventHandler<SelectionChangeEventArgs>? SelectionChanged;

    /// <summary>Raised when a row is double-clicked.</summary>
    public event EventHandler<RowEventArgs>? RowActivated;

    /// <summary>Raised when a cell's edited value has been written to its row's item.</summary>
    public event EventHandler<GridViewCellEditEndedEventArgs>? CellEditEnded;

    public object? ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public GridViewColumnCollection Columns { get; }

    public FilterDescriptorCollection FilterDescriptors { get; } = [];

    public SortDescriptorCollection SortDescriptors { get; } = [];

    /// <summary>The rows shown: ItemsSource filtered by FilterDescriptors and the columns' filters, then sorted.</summary>
    public QueryableCollectionView Items { get; private set; } = null!;

    /// <summary>The selected rows' items, in the order they were selected; adding or removing one selects or unselects its row.</summary>
    public ObservableCollection<object> SelectedItems { get; } = [];

    /// <summary>The item of the row selected first, or null; setting it selects that row alone.</summary>
    public object? SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    /// <summary>When true, no cell can be edited.</summary>
    public bool IsReadOnly
    {
        get => _dataGrid.IsReadOnly;
        set => _dataGrid.IsReadOnly = value;
    }

    /// <summary>The row whose cell was last put in edit mode (its IsInEditMode tells whether it still is).</summary>
    public GridViewRow? RowInEditMode => _rowInEditMode;

    protected override int VisualChildrenCount => 1;

    protected override IEnumerator LogicalChildren => new object[] { _dataGrid }.GetEnumerator();

    /// <summary>Ends the edit of the row in edit mode, writing its values to the item.</summary>
    public bool CommitEdit() => _dataGrid.CommitEdit(DataGridEditingUnit.Row, true);

    /// <summary>Filters and sorts the rows again.</summary>
    public void Rebind() => Items.Refresh();

    /// <summary>Brings a row and column into view.</summary>
    public void ScrollIndexIntoViewAsync(int index, GridViewColumn column)
        => ScrollIndexIntoViewAsync(index, column, null, null);

    /// <summary>Brings a row and column into view and then calls back (the DataGrid scrolls at once).</summary>
    public void ScrollIndexIntoViewAsync(int index, GridViewColumn column, Action<FrameworkElement>? scrollFinishedCallback, Action? scrollFailedCallback)
    {
        if (index < 0 || index >= _rows.Count)
        {
            scrollFailedCallback?.Invoke();
            return;
        }
        _dataGrid.ScrollIntoView(_rows[index], column.DrawnColumn);
        scrollFinishedCallback?.Invoke(this);
    }

    /// <summary>Clears the selection.</summary>
    public void UnselectAll() => SelectedItems.Clear();

    /// <summary>Removes every filter descriptor and clears each column's filter.</summary>
    public void ClearFilters()
    {
        FilterDescriptors.Clear();
        foreach (var column in Columns)
            column.ClearFilters();
    }

    internal void OnCellEditEnded(GridViewCell cell) => CellEditEnded?.Invoke(this, new GridViewCellEditEndedEventArgs(cell));

    protected override Visual GetVisualChild(int index) => _dataGrid;

    protected override Size MeasureOverride(Size constraint)
    {
        _dataGrid.Measure(constraint);
        return _dataGrid.DesiredSize;
    }

    protected override Size ArrangeOverride(Size arrangeBounds)
    {
        _dataGrid.Arrange(new Rect(arrangeBounds));
        return arrangeBounds;
    }

    private void CreateItems()
    {
        if (Items != null)
            Items.CollectionChanged -= OnItemsChanged;
        Items = new QueryableCollectionView(ItemsSource as IEnumerable ?? Array.Empty<object>(), FilterDescriptors, SortDescriptors)
        {
            AdditionalFilters = () => Columns.Select(c => (IFilterDescriptor)c.ColumnFilterDescriptor)
        };
        Items.CollectionChanged += OnItemsChanged;
        RefreshRows();
    }

    private void OnItemsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (Dispatcher.CheckAccess())
            RefreshRows();
        else
            Dispatcher.BeginInvoke(RefreshRows);
    }

    /// <summary>Draws Items again; the rows still shown stay selected, and each column shows its sort direction.</summary>
    private void RefreshRows()
    {
        _dataGrid.CancelEdit(DataGridEditingUnit.Row);
        _rows.SuspendNotifications();
        _rows.Clear();
        _rows.AddRange(Items.Cast<object>());
        _rows.ResumeNotifications();
        foreach (var host in _dataGrid.Columns.OfType<DataGridColumnHost>())
            host.SortDirection = SortDescriptors.OfType<ColumnSortDescriptor>().FirstOrDefault(d => d.Column == host.Column)?.SortDirection;
    }

    /// <summary>One DataGrid column for each column, in display order.</summary>
    private void CreateDataGridColumns()
    {
        var columns = Columns.OrderBy(c => c.DisplayIndex).ToList();
        _dataGrid.Columns.Clear();
        foreach (var column in columns)
            _dataGrid.Columns.Add(column.DrawnColumn);
    }

    private void OnGridSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
    {
        // A selector inside a cell raises its own SelectionChanged through the DataGrid.
        if (e.OriginalSource != _dataGrid)
            return;
        e.Handled = true;
        var added = e.AddedItems.Cast<object>().ToList();
        var removed = e.RemovedItems.Cast<object>().ToList();
        SelectionChanging?.Invoke(this, new SelectionChangingEventArgs(added, removed));
        _isSyncingSelection = true;
        try
        {
            foreach (var item in removed)
                SelectedItems.Remove(item);
            foreach (var item in added.Where(item => !SelectedItems.Contains(item)))
                SelectedItems.Add(item);
            SelectedItem = _dataGrid.SelectedItem;
        }
        finally
        {
            _isSyncingSelection = false;
        }
        SelectionChanged?.Invoke(this, new SelectionChangeEventArgs(added, removed));
    }

    /// <summary>Items added to or removed from SelectedItems by code select or unselect their rows.</summary>
    private void OnSelectedItemsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (_isSyncingSelection)
            return;
        if (e.Action == NotifyCollectionChangedAction.Reset)
            _dataGrid.UnselectAll();
        foreach (var item in e.OldItems ?? Array.Empty<object>())
            _dataGrid.SelectedItems.Remove(item);
        foreach (var item in e.NewItems ?? Array.Empty<object>())
        {
            if (_rows.Contains(item) && !_dataGrid.SelectedItems.Contains(item))
                _dataGrid.SelectedItems.Add(item);
        }
    }

    private void OnSelectedItemChanged(object? item)
    {
        if (_isSyncingSelection)
            return;
        if (item == null || !_rows.Contains(item))
            _dataGrid.UnselectAll();
        else
            _dataGrid.SelectedItem = item;
    }

    /// <summary>A double click on a row, outside its select column, activates it.</summary>
    private void OnGridMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        var source = e.OriginalSource as DependencyObject;
        if (source.ParentOfType<GridViewCell>()?.Column is not GridViewSelectColumn
            && (source as GridViewRow ?? source.ParentOfType<GridViewRow>()) is { } row)
            RowActivated?.Invoke(this, new RowEventArgs(row));
    }

    /// <summary>Only a bound column without a cell template edits its value (as text).</summary>
    private void OnGridBeginningEdit(object? sender, DataGridBeginningEditEventArgs e)
    {
        if (e.Column is DataGridColumnHost { Column: GridViewBoundColumnBase { CellTemplate: null, DataMemberBinding: not null } })
            _rowInEditMode = e.Row as GridViewRow;
        else
            e.Cancel = true;
    }

    /// <summary>A header click sorts by that column alone: ascending, then descending, then unsorted.</summary>
    private void OnGridSorting(object? sender, DataGridSortingEventArgs e)
    {
        e.Handled = true;
        if (e.Column is not DataGridColumnHost { Column: GridViewBoundColumnBase column })
            return;
        var current = SortDescriptors.OfType<ColumnSortDescriptor>().FirstOrDefault(d => d.Column == column);
        SortDescriptors.SuspendNotifications();
        SortDescriptors.Clear();
        if (current?.SortDirection != ListSortDirection.Descending)
        {
            SortDescriptors.Add(new ColumnSortDescriptor
            {
                Column = column,
                SortDirection = current == null ? ListSortDirection.Ascending : ListSortDirection.Descending
            });
        }
        SortDescriptors.ResumeNotifications();
    }
}

public class GridViewColumnCollection : ObservableCollection<GridViewColumn>
{
    private readonly RadGridView _owner;

    internal GridViewColumnCollection(RadGridView owner) => _owner = owner;

    /// <summary>The column with this UniqueName, or null.</summary>
    public GridViewColumn? this[string uniqueName] => this.FirstOrDefault(c => c.UniqueName == uniqueName);

    /// <summary>A column takes the grid's DataContext, so its properties (IsVisible) can be bound to the view model.</summary>
    protected override void InsertItem(int index, GridViewColumn item)
    {
        item.DataControl = _owner;
        item.SetBinding(FrameworkContentElement.DataContextProperty, new Binding(nameof(FrameworkElement.DataContext)) { Source = _owner });
        if (item.DisplayIndex < 0)
            item.DisplayIndex = Count;
        base.InsertItem(index, item);
    }
}

public class GridViewColumn : FrameworkContentElement, INotifyPropertyChanged
{
    public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(
        nameof(IsVisible), typeof(bool), typeof(GridViewColumn), new PropertyMetadata(true, OnIsVisibleChanged));

    private string? _uniqueName;
    private ColumnFilterDescriptor? _columnFilterDescriptor;
    private DataGridColumnHost? _dataGridColumn;
    private int _displayIndex = -1;
    private object? _header;

    public event PropertyChangedEventHandler? PropertyChanged;

    public string UniqueName
    {
        get => _uniqueName ?? MemberPath;
        set => _uniqueName = value;
    }

    /// <summary>The column's place among the grid's columns (the drawn column's, once drawn); setting it moves the drawn column there.</summary>
    public int DisplayIndex
    {
        get => _dataGridColumn?.IsDrawn == true ? _dataGridColumn.DisplayIndex : _displayIndex;
        set
        {
            _displayIndex = value;
            _dataGridColumn?.MoveTo(value);
        }
    }

    public bool IsVisible
    {
        get => (bool)GetValue(IsVisibleProperty);
        set => SetValue(IsVisibleProperty, value);
    }

    public object? Header
    {
        get => _header;
        set
        {
            _header = value;
            if (_dataGridColumn != null)
                _dataGridColumn.Header = value;
        }
    }

    /// <summary>The template of the column's cells; its DataContext is the row's item.</summary>
    public DataTemplate? CellTemplate { get; set; }

    public RadGridView? DataControl { get; internal set; }

    public IColumnFilterDescriptor ColumnFilterDescriptor => _columnFilterDescriptor ??= new ColumnFilterDescriptor(this);

    /// <summary>The member the column shows, filters and sorts by.</summary>
    internal virtual string MemberPath => _uniqueName ?? string.Empty;

    /// <summary>The DataGrid column that draws this column's cells.</summary>
    internal DataGridColumnHost DrawnColumn => _dataGridColumn ??= new DataGridColumnHost(this);

    public void ClearFilters()
    {
        _columnFilterDescriptor?.Clear();
        DataControl?.Items.Refresh();
    }

    private static void OnIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var column = (GridViewColumn)d;
        if (column._dataGridColumn != null)
            column._dataGridColumn.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
        column.PropertyChanged?.Invoke(column, new PropertyChangedEventArgs(nameof(IsVisible)));
    }
}

public class GridViewBoundColumnBase : GridViewColumn
{
    private Type? _dataType;

    /// <summary>The binding of the cell's value to the row's item; the cell shows it as text and edits it in a text box.</summary>
    public Binding? DataMemberBinding { get; set; }

    public string? FilterMemberPath { get; set; }

    /// <summary>How a distinct value is shown in the column's filter list; by default as itself.</summary>
    protected virtual Func<object, object> FilteringDisplayFunc => value => value;

    /// <summary>The type of the bound member; unless set, read from the grid's item type along the binding path.</summary>
    public Type? DataType
    {
        get => _dataType ?? InferDataType();
        set => _dataType = value;
    }

    internal override string MemberPath => FilterMemberPath ?? DataMemberBinding?.Path?.Path ?? base.MemberPath;

    private Type? InferDataType()
    {
        var itemType = DataControl?.ItemsSource?.GetType().GetInterfaces()
            .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?
            .GetGenericArguments()[0];
        foreach (var name in (DataMemberBinding?.Path?.Path ?? string.Empty).Split('.', StringSplitOptions.RemoveEmptyEntries))
            itemType = itemType?.GetProperty(name)?.PropertyType;
        return itemType == null ? null : Nullable.GetUnderlyingType(itemType) ?? itemType;
    }
}

/// <summary>A column of check boxes, each checked while its row is selected; a click in it selects or unselects that row alone.</summary>
public class GridViewSelectColumn : GridViewColumn
{
}
