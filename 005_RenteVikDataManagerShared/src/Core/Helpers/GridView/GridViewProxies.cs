/*
 * Plain settable data holders that are persisted in place of live Telerik grid objects: a column's
 * display order by UniqueName, a sort direction per column, and one field-filter condition.
 */
using System.ComponentModel;
using Telerik.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Helpers.GridView;

public class ColumnProxy
{
    public string UniqueName { get; set; }

    public int DisplayOrder { get; set; }
}

public class SortDescriptorProxy
{
    public string ColumnUniqueName { get; set; }

    public ListSortDirection SortDirection { get; set; }
}

public class FilterDescriptorProxy
{
    public FilterOperator Operator { get; set; }

    public object Value { get; set; }

    public bool IsCaseSensitive { get; set; }
}
