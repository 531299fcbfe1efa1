using Telerik.Windows.Data;

namespace RenteVik.DataManager.Shared.Core.Helpers.GridView;

/// <summary>
/// The saved filter of one column: its picked distinct values and up to two field conditions.
/// </summary>
public class FilterSetting
{
    public string ColumnUniqueName { get; set; }

    public List<object> SelectedDistinctValues { get; set; } = [];

    public FilterDescriptorProxy? Filter1 { get; set; }

    public FilterCompositionLogicalOperator FieldFilterLogicalOperator { get; set; }

    public FilterDescriptorProxy? Filter2 { get; set; }
}
