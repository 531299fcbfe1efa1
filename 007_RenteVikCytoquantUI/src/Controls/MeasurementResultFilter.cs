/*
 * Acts as a grid column's custom filter popup, with a From/To range on the column's value plus two
 * checkboxes kept opposite to each other. Prepare binds it to a bound column and builds the
 * Telerik descriptor tree once. Later calls mutate that tree rather than replacing it. ApplyFilter
 * picks how the main composite is combined from the checkbox state, writes the range values,
 * attaches the composite to the grid's FilterDescriptors and sets IsActive. ClearFilter detaches
 * it and resets every input. Prepare must run before either handler, since both use the column and
 * the descriptors.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using RenteVik.DataManager.Shared.Controls.Reusable.Filters;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Cytoquant.UI.Controls;

/// <summary>
/// Interaction logic for MeasurementResultFilter.xaml
/// </summary>
public partial class MeasurementResultFilter : UserControl, IFilteringControl, ICustomFilterControl
{
    /// <summary>
    /// Set true once a filter is attached and false after a clear; ApplyFilter reads it to decide
    /// whether an empty submit must clear.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(
        "IsActive",
        typeof(bool),
        typeof(MeasurementResultFilter),
        new PropertyMetadata(false));

    private GridViewBoundColumnBase _column;
    private string _dataMember;
    private CompositeFilterDescriptor _fromToCompositeFilter;
    private FilterDescriptor _isGreaterThanOrEqualToFilter;
    private FilterDescriptor _isLessThanOrEqualToFilter;
    private CompositeFilterDescriptor _isValidCompositeFilter;
    private CompositeFilterDescriptor _isInvalidCompositeFilter;
    private FilterDescriptor _isInvalidFilter;
    private FilterDescriptor _isValidFilter;
    /// <summary>
    /// Root of the tree: it always holds the range composite plus exactly one of the valid or
    /// invalid composites, depending on the last apply.
    /// </summary>
    private CompositeFilterDescriptor _mainCompositeFilter;

    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    public string InputTextFrom
    {
        get => inputTextFrom.Text;
        set => inputTextFrom.Text = value;
    }

    public string InputTextTo
    {
        get => inputTextTo.Text;
        set => inputTextTo.Text = value;
    }

    public bool ShowInvalidResults
    {
        get => showInvalidResults.IsChecked == true;
        // Setting this also sets ShowValidResults to the opposite value, so ClearFilter's false
        // leaves ShowValidResults checked.
        set
        {
            if (value == false)
            {
                ShowValidResults = true;
            }
            else
            {
                ShowValidResults = false;
            }
            showInvalidResults.IsChecked = value;
        }
    }

    public bool ShowValidResults
    {
        get => showValidResults.IsChecked == true;
        set => showValidResults.IsChecked = value;
    }

    private bool HasEmptyInputBoxes => string.IsNullOrWhiteSpace(InputTextFrom) && string.IsNullOrWhiteSpace(InputTextTo);

    private bool HasEmptyCheckboxes => !ShowInvalidResults && !ShowValidResults;

    /// <summary>
    /// After ClearFilter, ShowValidResults is true, so this stays false until that box is unchecked
    /// as well.
    /// </summary>
    private bool AllInputsAreEmpty => HasEmptyInputBoxes && HasEmptyCheckboxes;

    public MeasurementResultFilter() => InitializeComponent();

    public void Prepare(GridViewColumn columnToPrepare)
    {
        // Only columns derived from GridViewBoundColumnBase are handled; any other column returns
        // early, and no descriptors are built.
        _column = columnToPrepare as GridViewBoundColumnBase;

        if (_column == null)
        {
            return;
        }

        _dataMember = _column.DataMemberBinding.Path.Path;
        CreateMainCompositeFilter();
        SetFiltersAndInputs();
    }

    private void CreateMainCompositeFilter()
    {
        // Built once: later Prepare calls reuse the same instances, so the composite already in
        // the grid can still be found and removed, and the member path stays that of the first
        // prepared column.
        if (_mainCompositeFilter != null)
        {
            return;
        }

        CreateFromToCompositeFilter();
        CreateIsValidCompositeFilter();
        // The invalid composite is created but not added; SetFilterForValidValues swaps it in.
        CreateIsInvalidCompositeFilter();

        _mainCompositeFilter = new CompositeFilterDescriptor();
        _mainCompositeFilter.FilterDescriptors.Add(_fromToCompositeFilter);
        _mainCompositeFilter.FilterDescriptors.Add(_isValidCompositeFilter);
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void CreateFromToCompositeFilter()
    {
        if (_fromToCompositeFilter != null)
        {
            return;
        }

        _fromToCompositeFilter = new CompositeFilterDescriptor();

        _isGreaterThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsGreaterThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isLessThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsLessThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);

        SetFilterMemberPath(_isGreaterThanOrEqualToFilter);
        SetFilterMemberPath(_isLessThanOrEqualToFilter);

        _fromToCompositeFilter.FilterDescriptors.Add(_isGreaterThanOrEqualToFilter);
        _fromToCompositeFilter.FilterDescriptors.Add(_isLessThanOrEqualToFilter);

        _fromToCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void CreateIsValidCompositeFilter()
    {
        if (_isValidCompositeFilter != null)
        {
            return;
        }

        _isValidCompositeFilter = new CompositeFilterDescriptor();

        var property = _dataMember;
        _isValidFilter = new FilterDescriptor(property, FilterOperator.IsEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isValidCompositeFilter.FilterDescriptors.Add(_isValidFilter);
    }

    private void CreateIsInvalidCompositeFilter()
    {
        if (_isInvalidCompositeFilter != null)
        {
            return;
        }

        _isInvalidCompositeFilter = new CompositeFilterDescriptor();

        var property = _dataMember;
        _isInvalidFilter = new FilterDescriptor(property, FilterOperator.IsNotEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isInvalidCompositeFilter.FilterDescriptors.Add(_isInvalidFilter);
    }

    private void SetFilterMemberPath(FilterDescriptor filterDescriptor)
    {
        var memberPath = _column.FilterMemberPath;

        // A non-blank FilterMemberPath replaces the data member for the two range descriptors only
        // and sets their member type to double.
        if (!string.IsNullOrWhiteSpace(memberPath))
        {
            filterDescriptor.Member = memberPath;
            filterDescriptor.MemberType = typeof(double);
        }
    }

    private void OnFilter(object sender, RoutedEventArgs e)
    {
        ApplyFilter();
    }

    private void OnClear(object sender, RoutedEventArgs e)
    {
        ClearFilter();
    }

    public void ClearFilter()
    {
        RemoveFilter();
        InputTextFrom = "";
        InputTextTo = "";
        ShowInvalidResults = false;
        IsActive = false;
    }

    private void RemoveFilter()
    {
        // Removes the composite only if it is attached; the descriptor objects are kept for the
        // next apply.
        if (_column!.DataControl!.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Remove(_mainCompositeFilter);
        }
    }

    private void ApplyFilter()
    {
        // With no text and neither box checked, an active filter is cleared and an inactive one is
        // left alone; the popup closes either way.
        if (AllInputsAreEmpty)
        {
            if (IsActive)
            {
                ClearFilter();
            }
            this.ClosePopup();
            return;
        }

        // When checked, the invalid composite is joined to the range composite by Or; when
        // unchecked, the valid composite is joined by And.
        if (ShowInvalidResults)
        {
            SetFilterForValidValues();
        }
        else
        {
            SetFilterForInvalidValues();
        }

        SetFiltersAndInputs();

        // The composite is added once and afterwards updated in place, so this check keeps the
        // grid from holding a duplicate entry.
        if (!_column!.DataControl!.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Add(_mainCompositeFilter);
        }

        IsActive = true;

        this.ClosePopup();
    }

    private void SetFilterForInvalidValues()
    {
        if (!_mainCompositeFilter.FilterDescriptors.Contains(_isValidCompositeFilter))
        {
            _mainCompositeFilter.FilterDescriptors.Add(_isValidCompositeFilter);
        }
        _mainCompositeFilter.FilterDescriptors.Remove(_isInvalidCompositeFilter);
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void SetFilterForValidValues()
    {
        _mainCompositeFilter.FilterDescriptors.Remove(_isValidCompositeFilter);
        if (!_mainCompositeFilter.FilterDescriptors.Contains(_isInvalidCompositeFilter))
        {
            _mainCompositeFilter.FilterDescriptors.Add(_isInvalidCompositeFilter);
        }
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
    }

    private void SetFiltersAndInputs()
    {
        if (AllInputsAreEmpty)
        {
            return;
        }

        SetFromToFiltersAndInputs();
    }

    private void SetFromToFiltersAndInputs()
    {
        // isFilterEnabled is true when either box has text, so a bound whose box ends up empty
        // falls back to 0 for From or double.MaxValue for To, which leaves the range open on that
        // side.
        InputTextFrom = SetInputFilter(InputTextFrom, !HasEmptyInputBoxes, _isGreaterThanOrEqualToFilter, 0);

        var result = SetInputFilter(InputTextTo, !HasEmptyInputBoxes, _isLessThanOrEqualToFilter, double.MaxValue);

        InputTextTo = result == "0" ? string.Empty : result;
    }

    /// <summary>
    /// Returns the text to show in the box: the parsed value, raised to at least 0 and formatted in
    /// the invariant culture, or an empty string.
    /// </summary>
    private static string SetInputFilter(string inputText, bool isFilterEnabled, FilterDescriptor filterDescriptor, double defaultValue)
    {
        var inputValueString = "";

        var isParsed = inputText.TryCleanAndParseToDouble(out var inputValueAsDouble);
        if (isParsed)
        {
            inputValueAsDouble = Math.Max(0, inputValueAsDouble);

            filterDescriptor.Value = isFilterEnabled ? inputValueAsDouble : OperatorValueFilterDescriptorBase.UnsetValue;
            inputValueString = inputValueAsDouble.ToString(CultureInfo.InvariantCulture);
        }

        // If input is empty or not a number, make sure it's not being filtered.
        if (!isParsed || (defaultValue == double.MaxValue && inputValueAsDouble == 0))
        {
            filterDescriptor.Value = OperatorValueFilterDescriptorBase.UnsetValue;
            inputValueString = "";
        }

        // Use default value if filter is enabled, but the input is empty
        if (isFilterEnabled && string.IsNullOrWhiteSpace(inputValueString))
        {
            filterDescriptor.Value = defaultValue;
        }

        return inputValueString;
    }
}
