// Stand-in for Telerik UI for WPF's filter descriptors (Telerik.Windows.Data): predicates on a row's member.
// A descriptor whose Value is UnsetValue is switched off and lets every row through; a change of Value is announced.
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace Telerik.Windows.Data;

/// <summary>
/// Telerik's FilterOperator also has IsLessThan, IsGreaterThan, StartsWith, EndsWith,
/// DoesNotContain, IsEmpty and more; this stub knows only these eight.
/// </summary>
public enum FilterOperator
{
    IsEqualTo,
    IsNotEqualTo,
    IsLessThanOrEqualTo,
    IsGreaterThanOrEqualTo,
    Contains,
    IsContainedIn,
    IsNull,
    IsNotNull
}

public enum FilterCompositionLogicalOperator
{
    And,
    Or
}

/// <summary>
/// Telerik's IFilterDescriptor builds a LINQ expression through CreateFilterExpression; this stub
/// instead tests each item in memory through SatisfiesFilter.
/// </summary>
public interface IFilterDescriptor
{
    /// <summary>False while the descriptor filters nothing.</summary>
    bool IsActive { get; }

    bool SatisfiesFilter(object dataItem);
}

public abstract class OperatorValueFilterDescriptorBase : IFilterDescriptor, INotifyPropertyChanged
{
    /// <summary>The value that switches a descriptor off.</summary>
    public static readonly object UnsetValue = new();

    private object? _value = UnsetValue;

    public event PropertyChangedEventHandler? PropertyChanged;

    public FilterOperator Operator { get; set; }

    /// <summary>The value compared with; a view holding the descriptor filters again when it changes.</summary>
    public object? Value
    {
        get => _value;
        set
        {
            _value = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Value)));
        }
    }

    public bool IsCaseSensitive { get; set; } = true;

    public virtual bool IsActive => !ReferenceEquals(Value, UnsetValue)
        || Operator is FilterOperator.IsNull or FilterOperator.IsNotNull;

    public bool SatisfiesFilter(object dataItem) => !IsActive || Matches(GetItemValue(dataItem));

    protected abstract object? GetItemValue(object dataItem);

    protected virtual Type? ValueType => null;

    private bool Matches(object? itemValue)
    {
        switch (Operator)
        {
            case FilterOperator.IsNull:
                return itemValue == null;
            case FilterOperator.IsNotNull:
                return itemValue != null;
        }

        var value = ConvertValue(Value, ValueType ?? itemValue?.GetType());
        var comparison = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
        if (itemValue is string || value is string)
        {
            var itemText = itemValue?.ToString();
            var text = value?.ToString();
            switch (Operator)
            {
                case FilterOperator.IsEqualTo:
                    return string.Equals(itemText, text, comparison);
                case FilterOperator.IsNotEqualTo:
                    return !string.Equals(itemText, text, comparison);
                case FilterOperator.Contains:
                    return itemText != null && text != null && itemText.Contains(text, comparison);
                case FilterOperator.IsContainedIn:
                    return itemText != null && text != null && text.Contains(itemText, comparison);
            }
        }

        var compared = Comparer.DefaultInvariant.Compare(itemValue, value);
        return Operator switch
        {
            FilterOperator.IsEqualTo => Equals(itemValue, value),
            FilterOperator.IsNotEqualTo => !Equals(itemValue, value),
            FilterOperator.IsLessThanOrEqualTo => compared <= 0,
            FilterOperator.IsGreaterThanOrEqualTo => compared >= 0,
            FilterOperator.Contains => itemValue?.ToString()?.Contains(value?.ToString() ?? string.Empty) == true,
            FilterOperator.IsContainedIn => value?.ToString()?.Contains(itemValue?.ToString() ?? string.Empty) == true,
            _ => false
        };
    }

    private static object? ConvertValue(object? value, Type? type)
    {
        type = type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
        if (value == null || type == null || type.IsInstanceOfType(value) || value is not IConvertible)
            return value;
        try
        {
            return type.IsEnum ? Enum.Parse(type, value.ToString()!, true) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            return value;
        }
    }
}

public class FilterDescriptor : OperatorValueFilterDescriptorBase
{
    public FilterDescriptor()
    {
    }

    public FilterDescriptor(string member, FilterOperator filterOperator, object? filterValue)
        : this(member, filterOperator, filterValue, true)
    {
    }

    public FilterDescriptor(string member, FilterOperator filterOperator, object? filterValue, bool isCaseSensitive)
    {
        Member = member;
        Operator = filterOperator;
        Value = filterValue;
        IsCaseSensitive = isCaseSensitive;
    }

    /// <summary>Property path of the row's value, dotted for nested members.</summary>
    public string Member { get; set; } = string.Empty;

    /// <summary>The type the filter value is converted to before comparing.</summary>
    public Type? MemberType { get; set; }

    protected override Type? ValueType => MemberType;

    protected override object? GetItemValue(object dataItem) => MemberAccess.GetValue(dataItem, Member);
}

public class CompositeFilterDescriptor : IFilterDescriptor
{
    public FilterCompositionLogicalOperator LogicalOperator { get; set; }

    public FilterDescriptorCollection FilterDescriptors { get; } = [];

    public bool IsActive => FilterDescriptors.Any(d => d.IsActive);

    /// <summary>Only the active children take part; with none, every row passes.</summary>
    public bool SatisfiesFilter(object dataItem)
    {
        var active = FilterDescriptors.Where(d => d.IsActive).ToList();
        if (active.Count == 0)
            return true;
        return LogicalOperator == FilterCompositionLogicalOperator.And
            ? active.All(d => d.SatisfiesFilter(dataItem))
            : active.Any(d => d.SatisfiesFilter(dataItem));
    }
}

public class FilterDescriptorCollection : RadObservableCollection<IFilterDescriptor>
{
}

internal static class MemberAccess
{
    /// <summary>Reads a dotted property path; null when a step is null or missing.</summary>
    public static object? GetValue(object? item, string path)
    {
        if (string.IsNullOrEmpty(path))
            return item;
        foreach (var name in path.Split('.'))
        {
            if (item == null)
                return null;
            item = item.GetType().GetProperty(name)?.GetValue(item);
        }
        return item;
    }
}
