/*
 * Saves and restores a RadGridView's column display order, sort descriptors and per-column filters
 * through Telerik's persistence framework, once RegisterPersistenceProvider has tied this provider
 * to RadGridView. On save, ProvideValue turns each of the three custom properties into a plain
 * proxy list keyed by column UniqueName. On load, InitializeObject clears the current sorting and
 * active column filters, and RestoreValue maps each list back onto the grid by name. Any proxy
 * whose column cannot be found is skipped, and GridViewSelectColumn is left out of both the saved
 * column order and the saved filters.
 */
using RenteVik.DataManager.Shared.Core.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Persistence.Services;

namespace RenteVik.DataManager.Shared.Core.Helpers.GridView;

public class GridViewCustomPropertyProvider : ICustomPropertyProvider
{
    /// <summary>
    /// These names and list types must match the cases in ProvideValue and RestoreValue and the
    /// type checks in the Restore methods; a restored value of any other type is ignored.
    /// </summary>
    public CustomPropertyInfo[] GetCustomProperties()
    {
        return
        [
            new CustomPropertyInfo("Columns", typeof(List<ColumnProxy>)),
            new CustomPropertyInfo("SortDescriptors", typeof(List<SortDescriptorProxy>)),
            new CustomPropertyInfo("FilterDescriptors", typeof(List<FilterSetting>))
        ];
    }

    public void InitializeObject(object context)
    {
        if (context is not RadGridView gridView) return;

        gridView.SortDescriptors.Clear();

        // ToList evaluates IsActive for every column before any filter is cleared, and it also
        // supplies the ForEach used here.
        gridView.Columns
            .OfType<GridViewColumn>()
            .Where(c => c.ColumnFilterDescriptor.IsActive)
            .ToList()
            .ForEach(c => c.ClearFilters());
    }

    public object InitializeValue(CustomPropertyInfo customPropertyInfo, object context)
    {
        // We don't need to set up a default value
        return null;
    }

    public object ProvideValue(CustomPropertyInfo customPropertyInfo, object context)
    {
        var radGridView = context as RadGridView;

        // Any property name not declared in GetCustomProperties yields null.
        return customPropertyInfo.Name switch
        {
            "Columns" => ProvideColumnsValue(radGridView),
            "SortDescriptors" => ProvideSortDescriptorsValue(radGridView),
            "FilterDescriptors" => ProvideFilterDescriptorsValue(radGridView),
            _ => null
        };
    }

    /// <summary>
    /// Names that are not recognised are ignored, so nothing changes on the grid.
    /// </summary>
    public void RestoreValue(CustomPropertyInfo customPropertyInfo, object context, object value)
    {
        var gridView = context as RadGridView;

        switch (customPropertyInfo.Name)
        {
            case "Columns":
                RestoreColumnsValue(gridView, value);
                break;
            case "SortDescriptors":
                RestoreSortDescriptorsValue(gridView, value);
                break;
            case "FilterDescriptors":
                RestoreFilterDescriptorsValue(gridView, value);
                break;
        }
    }

    public static void RegisterPersistenceProvider()
    {
        ServiceProvider.RegisterPersistenceProvider<ICustomPropertyProvider>(
            typeof(RadGridView),
            new GridViewCustomPropertyProvider()
        );
    }

    /// <summary>
    /// DisplayIndex is saved rather than the column's position in Columns, so columns the user
    /// dragged keep their visual order.
    /// </summary>
    private static List<ColumnProxy> ProvideColumnsValue(RadGridView gridView)
    {
        var columns = new List<ColumnProxy>();

        foreach (var column in gridView.Columns)
        {
            if (column is GridViewSelectColumn) continue;

            columns.Add(new ColumnProxy
            {
                UniqueName = column.UniqueName,
                DisplayOrder = column.DisplayIndex
            });
        }

        return columns;
    }

    private static List<SortDescriptorProxy> ProvideSortDescriptorsValue(RadGridView gridView)
    {
        // Assumes every sort descriptor is a ColumnSortDescriptor, because Cast throws otherwise;
        // list order is kept, so the first entry stays the primary sort.
        return gridView.SortDescriptors.Cast<ColumnSortDescriptor>()
            .Select(descriptor => new SortDescriptorProxy
            {
                ColumnUniqueName = descriptor.Column.UniqueName,
                SortDirection = descriptor.SortDirection
            })
            .ToList();
    }

    private static List<FilterSetting> ProvideFilterDescriptorsValue(RadGridView gridView)
    {
        var filterSettings = new List<FilterSetting>();

        foreach (var column in gridView.Columns)
        {
            if (column is GridViewSelectColumn) continue;

            var descriptor = column.ColumnFilterDescriptor;

            var setting = new FilterSetting { ColumnUniqueName = descriptor.Column.UniqueName };

            // Distinct values are always copied, so an empty list means no distinct filter for
            // that column.
            setting.SelectedDistinctValues.AddRange(descriptor.DistinctFilter.DistinctValues);

            // An inactive field filter is left null, so on restore that filter keeps its current
            // state.
            if (descriptor.FieldFilter.Filter1.IsActive)
            {
                setting.Filter1 = new FilterDescriptorProxy
                {
                    Operator = descriptor.FieldFilter.Filter1.Operator,
                    Value = descriptor.FieldFilter.Filter1.Value,
                    IsCaseSensitive = descriptor.FieldFilter.Filter1.IsCaseSensitive
                };
            }

            // The logical operator is stored even when neither field filter is active.
            setting.FieldFilterLogicalOperator = descriptor.FieldFilter.LogicalOperator;

            if (descriptor.FieldFilter.Filter2.IsActive)
            {
                setting.Filter2 = new FilterDescriptorProxy
                {
                    Operator = descriptor.FieldFilter.Filter2.Operator,
                    Value = descriptor.FieldFilter.Filter2.Value,
                    IsCaseSensitive = descriptor.FieldFilter.Filter2.IsCaseSensitive
                };
            }

            // A setting is added for every non-select column, whether or not it is filtered.
            filterSettings.Add(setting);
        }

        return filterSettings;
    }

    private static void RestoreColumnsValue(RadGridView gridView, object value)
    {
        if (value is not List<ColumnProxy> columnProxies) return;

        // Ascending order fills slots from the left, so each later assignment only shifts columns
        // to the right of slots already set. For example, saved orders C=0, A=1, B=2 are applied
        // as C, then A, then B.
        foreach (var proxy in columnProxies.OrderBy(x => x.DisplayOrder))
        {
            // The name indexer returns null for an unknown column; such a column is skipped, as is
            // any negative DisplayOrder.
            var column = gridView.Columns[proxy.UniqueName];
            if (proxy.DisplayOrder >= 0 && column != null)
            {
                column.DisplayIndex = proxy.DisplayOrder;
            }
        }
    }

    private static void RestoreSortDescriptorsValue(RadGridView gridView, object value)
    {
        if (value is not List<SortDescriptorProxy> descriptorProxies) return;

        // Suspending notifications around Clear and the adds lets the grid see a single change at
        // ResumeNotifications instead of one change per descriptor.
        gridView.SortDescriptors.SuspendNotifications();
        gridView.SortDescriptors.Clear();

        foreach (var proxy in descriptorProxies)
        {
            var column = gridView.Columns[proxy.ColumnUniqueName];

            // If can't find related column we won't apply this sorting...
            if (column == null) continue;

            // The saved order is kept, so sort priority matches what was persisted.
            gridView.SortDescriptors.Add(new ColumnSortDescriptor
            {
                Column = column,
                SortDirection = proxy.SortDirection
            });
        }

        gridView.SortDescriptors.ResumeNotifications();
    }

    private static void RestoreFilterDescriptorsValue(RadGridView gridView, object value)
    {
        if (value is not List<FilterSetting> filterSettings) return;

        // Existing filters are cleared first, so the restored settings replace the current ones
        // instead of adding to them.
        gridView.ClearFilters();
        gridView.FilterDescriptors.SuspendNotifications();

        foreach (var setting in filterSettings)
        {
            var column = gridView.Columns[setting.ColumnUniqueName];

            // If can't find related column we won't apply this filtering...
            if (column == null) continue;

            var descriptor = column.ColumnFilterDescriptor;

            foreach (var selectedValue in setting.SelectedDistinctValues)
                descriptor.DistinctFilter.AddDistinctValue(selectedValue);

            // A null Filter1 means it was inactive when saved, so the cleared filter is left as it
            // is.
            if (setting.Filter1 != null)
            {
                descriptor.FieldFilter.Filter1.Operator = setting.Filter1.Operator;
                descriptor.FieldFilter.Filter1.Value = setting.Filter1.Value;
                descriptor.FieldFilter.Filter1.IsCaseSensitive = setting.Filter1.IsCaseSensitive;
            }

            descriptor.FieldFilter.LogicalOperator = setting.FieldFilterLogicalOperator;

            if (setting.Filter2 != null)
            {
                descriptor.FieldFilter.Filter2.Operator = setting.Filter2.Operator;
                descriptor.FieldFilter.Filter2.Value = setting.Filter2.Value;
                descriptor.FieldFilter.Filter2.IsCaseSensitive = setting.Filter2.IsCaseSensitive;
            }
        }

        gridView.FilterDescriptors.ResumeNotifications();
    }
}
