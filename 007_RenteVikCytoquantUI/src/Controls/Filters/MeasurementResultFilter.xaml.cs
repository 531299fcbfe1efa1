using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Controls.Reusable.Filters;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.Controls.Filters;

// It was somewhat easy to implement at first, but the logic flow was not easy at all to create it.
// The way it works is based upon a Composite Filter...
// Let's Imagine and start from one point (there can be more than one scenario of course)
// CompositeFilter1 in it there contains a composite filter as well as a single filter! Inside the Composite2 there would lie the From - To. This way the logics works.
// If you leave any check box or input empty, that part will come back as a unset filter. so the composite would not be broken down.
[SuppressMessage("ReSharper", "HeuristicUnreachableCode")]
public partial class MeasurementResultFilter : IFilteringControl, ICustomFilterControl
{
    /// <summary>
    /// IsActive starts false. ApplyFilter sets it to true once the filter is attached to the grid,
    /// and ClearFilter sets it back to false.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(MeasurementResultFilter), new PropertyMetadata(false));

    /// <summary>
    ///     The column that was clicked on.
    /// </summary>
    private GridViewBoundColumnBase? _column;

    /// <summary>
    ///     The name path of the data path,
    /// </summary>
    private string? _dataMember;

    #region Filters

    // Register For Mutual Filters
    private CompositeFilterDescriptor? _fromToCompositeFilter;
    private FilterDescriptor? _isGreaterThanOrEqualToFilter;
    private FilterDescriptor? _isLessThanOrEqualToFilter;
    private CompositeFilterDescriptor? _isValidCompositeFilter;
    private CompositeFilterDescriptor? _isInvalidCompositeFilter;
    private FilterDescriptor? _isInvalidFilter;
    private FilterDescriptor? _isValidFilter;
    private CompositeFilterDescriptor? _mainCompositeFilter;

    #endregion

    #region Public Properties

    public bool IsActive
    {
        // The value is kept in a dependency property, so the XAML can bind to it and style the
        // filter icon.
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    /// <summary>
    ///     Gets/Set the text of the input text from.
    /// </summary>
    public string? InputTextFrom
    {
        get => inputTextFrom.Text;
        set => inputTextFrom.Text = value;
    }

    /// <summary>
    ///     Gets/Set the text of the input box to.
    /// </summary>
    public string? InputTextTo
    {
        get => inputTextTo.Text;
        set => inputTextTo.Text = value;
    }

    /// <summary>
    ///     Gets/Sets the invalid results check box.
    /// </summary>
    public bool ShowInvalidResults
    {
        get => showInvalidResults.IsChecked == true;
        set
        {
            // Setting this always sets the valid check box to the opposite value. ClearFilter
            // passes false, so after a clear "Valid results" ends up checked.
            if (value == false)
            {
                // Just to make sure only one is only selected. so they cannot both be selected at the same time.
                ShowValidResults = true;
            }
            else
            {
                ShowValidResults = false;
            }

            // The valid check box is updated before this one, so both already hold their final
            // values when this assignment runs.
            showInvalidResults.IsChecked = value;
        }
    }

    /// <summary>
    ///     State of the valid results check box.
    /// </summary>
    public bool ShowValidResults
    {
        get => showValidResults.IsChecked == true;
        set => showValidResults.IsChecked = value;
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Both boxes must be blank or whitespace. A single filled box makes this false.
    /// </summary>
    private bool HasEmptyInputBoxes => string.IsNullOrWhiteSpace(InputTextFrom) && string.IsNullOrWhiteSpace(InputTextTo);

    private bool HasEmptyCheckboxes => !ShowInvalidResults && !ShowValidResults;

    /// <summary>
    /// Only when both boxes and both check boxes are empty does ApplyFilter drop the filter instead
    /// of building one.
    /// </summary>
    private bool AllInputsAreEmpty => HasEmptyInputBoxes && HasEmptyCheckboxes;

    #endregion

    /// <summary>
    ///     Default Constructor.
    /// </summary>
    public MeasurementResultFilter()
    {
        InitializeComponent();
    }

    /// <summary>
    ///     Occurs when the filter control is loaded/enabled.
    /// </summary>
    /// <param name="columnToPrepare"></param>
    public void Prepare(GridViewColumn columnToPrepare)
    {
        // Cast the columnToPrepare to a GridViewBoundColumnBase
        _column = columnToPrepare as GridViewBoundColumnBase;

        if (_column == null)
        {
            // not a bound column
            return;
        }

        // Gets the name of the member path from the grid view.
        _dataMember = _column.DataMemberBinding.Path.Path;


        // The descriptors must exist before SetFiltersAndInputs writes values into them. On a
        // later Prepare they are not rebuilt, so they keep the member path from the first prepared
        // column.
        CreateMainCompositeFilter();
        SetFiltersAndInputs();
    }


    /// <summary>
    ///     Creates the main composite filter of the filter.
    /// </summary>
    private void CreateMainCompositeFilter()
    {
        // The descriptors are created once per control instance. Later calls reuse the same
        // objects, so the grid's Contains and Remove checks can find them.
        if (_mainCompositeFilter != null)
        {
            return;
        }

        CreateFromToCompositeFilter();
        CreateIsValidCompositeFilter();
        CreateIsInvalidCompositeFilter();

        _mainCompositeFilter = new CompositeFilterDescriptor();
        // At first the main composite holds the range and the IsNotNull part joined with And. The
        // IsNull part is only swapped in by SetFilterForValidValues.
        _mainCompositeFilter.FilterDescriptors.Add(_fromToCompositeFilter!);
        _mainCompositeFilter.FilterDescriptors.Add(_isValidCompositeFilter!);
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And; // This to be assumed at default.
    }

    /// <summary>
    ///     Creates the main filter where both the FROM and TO input text boxes live.
    /// </summary>
    private void CreateFromToCompositeFilter()
    {
        if (_fromToCompositeFilter != null)
        {
            return;
        }

        _fromToCompositeFilter = new CompositeFilterDescriptor();
        // UnsetValue leaves each bound inactive until SetInputFilter gives it a number.
        _isGreaterThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsGreaterThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isLessThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsLessThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);

        SetFilterMemberPath(_isGreaterThanOrEqualToFilter);
        SetFilterMemberPath(_isLessThanOrEqualToFilter);

        _fromToCompositeFilter.FilterDescriptors.Add(_isGreaterThanOrEqualToFilter);
        _fromToCompositeFilter.FilterDescriptors.Add(_isLessThanOrEqualToFilter);
        _fromToCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And; // This to be assumed at default.
    }

    /// <summary>
    ///     Creates the valid filters
    /// </summary>
    private void CreateIsValidCompositeFilter()
    {
        if (_isValidCompositeFilter != null)
        {
            return;
        }

        _isValidCompositeFilter = new CompositeFilterDescriptor();
        var isValidPropertyPath = _dataMember;
        _isValidFilter = new FilterDescriptor(isValidPropertyPath, FilterOperator.IsNotNull, OperatorValueFilterDescriptorBase.UnsetValue);
        _isValidCompositeFilter.FilterDescriptors.Add(_isValidFilter);
    }

    /// <summary>
    ///     Creates the invalid filters
    /// </summary>
    private void CreateIsInvalidCompositeFilter()
    {
        if (_isInvalidCompositeFilter != null)
        {
            return;
        }

        _isInvalidCompositeFilter = new CompositeFilterDescriptor();
        var isInvalidPropertyPath = _dataMember;
        _isInvalidFilter = new FilterDescriptor(isInvalidPropertyPath, FilterOperator.IsNull, OperatorValueFilterDescriptorBase.UnsetValue);
        _isInvalidCompositeFilter.FilterDescriptors.Add(_isInvalidFilter);
    }

    /// <summary>
    ///     Fixes the filtering bug that shows the column is being filtered by the member path.
    /// </summary>
    /// <param name="filterDescriptor"></param>
    private void SetFilterMemberPath(FilterDescriptor filterDescriptor)
    {
        // Determines if the column is using specified filter member path.
        string memberPath = _column!.FilterMemberPath;

        if (!string.IsNullOrWhiteSpace(memberPath))
        {
            // Sets the filter descriptors to use the same member path as specified on the column.
            filterDescriptor.Member = memberPath;
            // When the column filters on another member path, the type is forced to double so the
            // bounds compare as numbers.
            filterDescriptor.MemberType = typeof(double);
        }
    }

    #region Public Methods

    /// <summary>
    ///     Event that occurs when the user clicks the Filter button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnFilter(object sender, RoutedEventArgs e)
    {
        ApplyFilter();
    }

    /// <summary>
    ///     Event that occurs when the user clicks the Clear button.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnClear(object sender, RoutedEventArgs e)
    {
        ClearFilter();
    }

    public void ClearFilter()
    {
        RemoveFilter();

        InputTextFrom = string.Empty;
        InputTextTo = string.Empty;
        ShowInvalidResults = false;

        IsActive = false;
    }

    #endregion

    #region Private Methods

    /// <summary>
    ///     Once filtering the date on the current column has stopped and the filter should be cleared, this method should be
    ///     called to remove current filter expression from the column's filter expressions.
    /// </summary>
    private void RemoveFilter()
    {
        // This only removes the filter if it is currently attached to the grid, so clearing an
        // unapplied filter does nothing.
        if (_column!.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Remove(_mainCompositeFilter);
        }
    }

    /// <summary>
    ///     Applies the following filter to the data.
    /// </summary>
    private void ApplyFilter()
    {
        // With nothing entered, the filter is only removed if it had been applied. Either way the
        // popup closes.
        if (AllInputsAreEmpty)
        {
            if (IsActive)
            {
                ClearFilter();
            }

            this.ClosePopup();
            return;
        }

        // With "Invalid results" checked, the main composite becomes the range Or IsNull, so null
        // results show beside in-range ones. Otherwise it is the range And IsNotNull.
        if (ShowInvalidResults)
        {
            SetFilterForValidValues();
        }
        else
        {
            SetFilterForInvalidValues();
        }


        // This runs after the composite is rearranged, so the bounds are rewritten from the
        // current text on every apply.
        SetFiltersAndInputs();

        // The check keeps the same composite from being added to the grid twice on repeated
        // applies.
        if (!_column!.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Add(_mainCompositeFilter);
        }

        IsActive = true;
        this.ClosePopup();
    }

    private void SetFilterForInvalidValues()
    {
        if (!_mainCompositeFilter!.FilterDescriptors.Contains(_isValidCompositeFilter!))
        {
            _mainCompositeFilter.FilterDescriptors.Add(_isValidCompositeFilter!);
        }

        _mainCompositeFilter.FilterDescriptors.Remove(_isInvalidCompositeFilter!);
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void SetFilterForValidValues()
    {
        _mainCompositeFilter!.FilterDescriptors.Remove(_isValidCompositeFilter!);
        if (!_mainCompositeFilter.FilterDescriptors.Contains(_isInvalidCompositeFilter!))
        {
            _mainCompositeFilter.FilterDescriptors.Add(_isInvalidCompositeFilter!);
        }

        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
    }

    /// <summary>
    ///     Sets the filter descriptors and inputs for the text box values.
    /// </summary>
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
        // isFilterEnabled is true when at least one box has text. The lower bound then falls back
        // to 0, and the upper bound falls back to double.MaxValue.
        InputTextFrom = SetInputFilter(InputTextFrom, !HasEmptyInputBoxes, _isGreaterThanOrEqualToFilter!, 0);

        var inputTextTo = SetInputFilter(InputTextTo, !HasEmptyInputBoxes, _isLessThanOrEqualToFilter!, double.MaxValue);

        // A "0" returned for the upper bound is shown as an empty box.
        InputTextTo = inputTextTo == "0" ? string.Empty : inputTextTo;
    }

    /// <summary>
    /// Parses one box, writes its bound and returns the normalised text for the box. For example,
    /// From "-5" is clamped to 0, the bound becomes 0 and the box shows "0". From "" with To "10"
    /// gives a lower bound of 0 and an empty From box. To "0" gives an upper bound of
    /// double.MaxValue and an empty To box.
    /// </summary>
    private static string SetInputFilter(string? inputText, bool isFilterEnabled, FilterDescriptor filterDescriptor, double defaultValue)
    {
        string? quantityValue = "";

        var isValueARequiredValue = inputText.TryCleanAndParseToDouble(out var requiredValue);


        if (isValueARequiredValue)
        {
            // Clamp max to avoid negative values!
            requiredValue = Math.Max(0, requiredValue);

            filterDescriptor.Value = isFilterEnabled ? requiredValue : OperatorValueFilterDescriptorBase.UnsetValue;

            // The text is formatted with InvariantCulture, so the box always shows a dot as the
            // decimal separator.
            quantityValue = requiredValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        // An upper bound of 0 is treated like no upper bound. Text that cannot be parsed clears
        // the bound and empties the box.
        if (!isValueARequiredValue || (defaultValue == double.MaxValue && requiredValue == 0))
        {
            filterDescriptor.Value = OperatorValueFilterDescriptorBase.UnsetValue;
            quantityValue = "";
        }

        // If the box ended up empty while the other box has text, the default bound is written so
        // the range stays complete. With both boxes empty, the value stays unset.
        if (isFilterEnabled && string.IsNullOrWhiteSpace(quantityValue))
        {
            filterDescriptor.Value = defaultValue;
        }

        return quantityValue;
    }

    #endregion
}
