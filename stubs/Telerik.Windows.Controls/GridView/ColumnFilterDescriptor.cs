// Stand-in for Telerik UI for WPF's column filter (Telerik.Windows.Controls.GridView): the distinct values
// picked and up to two field conditions on one column; a row passes when it meets both parts.
using Telerik.Windows.Data;

namespace Telerik.Windows.Controls.GridView;

public interface IColumnFilterDescriptor : IFilterDescriptor
{
    GridViewColumn Column { get; }

    IDistinctValuesFilterDescriptor DistinctFilter { get; }

    IFieldFilterDescriptor FieldFilter { get; }
}

public interface IDistinctValuesFilterDescriptor
{
    IEnumerable<object> DistinctValues { get; }

    void AddDistinctValue(object value);
}

public interface IFieldFilterDescriptor
{
    FilterDescriptor Filter1 { get; }

    FilterDescriptor Filter2 { get; }

    FilterCompositionLogicalOperator LogicalOperator { get; set; }
}

internal sealed class ColumnFilterDescriptor : IColumnFilterDescriptor, IDistinctValuesFilterDescriptor, IFieldFilterDescriptor
{
    private readonly List<object> _distinctValues = [];

    public ColumnFilterDescriptor(GridViewColumn column)
    {
        Column = column;
        Filter1 = new FilterDescriptor { Member = column.MemberPath };
        Filter2 = new FilterDescriptor { Member = column.MemberPath };
    }

    public GridViewColumn Column { get; }

    public IDistinctValuesFilterDescriptor DistinctFilter => this;

    public IFieldFilterDescriptor FieldFilter => this;

    public FilterDescriptor Filter1 { get; }

    public FilterDescriptor Filter2 { get; }

    public FilterCompositionLogicalOperator LogicalOperator { get; set; }

    public IEnumerable<object> DistinctValues => _distinctValues;

    public bool IsActive => _distinctValues.Count > 0 || Filter1.IsActive || Filter2.IsActive;

    public void AddDistinctValue(object value)
    {
        if (!_distinctValues.Contains(value))
            _distinctValues.Add(value);
        Column.DataControl?.Items.Refresh();
    }

    public bool SatisfiesFilter(object dataItem)
    {
        if (_distinctValues.Count > 0 && !_distinctValues.Contains(MemberAccess.GetValue(dataItem, Column.MemberPath)))
            return false;

        var active = new[] { Filter1, Filter2 }.Where(f => f.IsActive).ToList();
        if (active.Count == 0)
            return true;
        return LogicalOperator == FilterCompositionLogicalOperator.And
            ? active.All(f => f.SatisfiesFilter(dataItem))
            : active.Any(f => f.SatisfiesFilter(dataItem));
    }

    internal void Clear()
    {
        _distinctValues.Clear();
        Filter1.Value = Filter2.Value = OperatorValueFilterDescriptorBase.UnsetValue;
        LogicalOperator = FilterCompositionLogicalOperator.And;
    }
}
