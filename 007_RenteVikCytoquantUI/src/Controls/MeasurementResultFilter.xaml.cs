/*
 * Telerik grid column filter that limits numeric results to a from/to range and decides whether
 * rows with a null value are kept. Prepare binds the control to a bound column and builds, once, a
 * main composite descriptor from a range composite plus null and not-null composites. ApplyFilter
 * rearranges that composite from the inputs and adds it to the grid's FilterDescriptors, and
 * ClearFilter removes it and resets the inputs. The same descriptor instances are reused
 * throughout, so Contains checks on the grid and on the main composite keep them from being added
 * twice.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Controls.Reusable.Filters;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.Controls;

public partial class MeasurementResultFilter : ICustomFilterControl
{
    #region Statics

    /// <summary>
    /// Set to true once a filter has been applied and to false when it is cleared; changing it does
    /// not change the grid.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(MeasurementResultFilter),
        new PropertyMetadata(false));

    #endregion

    #region Properties

    public bool IsActive
    {
        get { return (bool)GetValue(IsActiveProperty); }
        set { SetValue(IsActiveProperty, value); }
    }

    public string InputTextFrom
    {
        get { return inputTextFrom.Text; }
        set { inputTextFrom.Text = value; }
    }

    public string InputTextTo
    {
        get { return inputTextTo.Text; }
        set { inputTextTo.Text = value; }
    }

    /// <summary>
    /// The setter also sets ShowValidResults to the opposite value, keeping the two boxes
    /// exclusive. The getter treats an indeterminate checkbox as false.
    /// </summary>
    public bool ShowInvalidResults
    {
        get { return showInvalidResults.IsChecked ?? false; }
        set
        {
            if (!value)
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
        get { return showValidResults.IsChecked ?? false; }
        set { showValidResults.IsChecked = value; }
    }

    private bool HasEmptyInputBoxes => string.IsNullOrWhiteSpace(InputTextFrom) && string.IsNullOrWhiteSpace(InputTextTo);

    /// <summary>
    /// This is false after ClearFilter, because clearing unchecks ShowInvalidResults and so checks
    /// ShowValidResults.
    /// </summary>
    private bool HasEmptyCheckboxes => ShowInvalidResults == false && ShowValidResults == false;

    private bool AllInputsAreEmpty => HasEmptyInputBoxes && HasEmptyCheckboxes;

    #endregion

    #region Fields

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
    /// Built once and kept for the life of the control. The grid holds this same instance, which is
    /// how ApplyFilter and RemoveFilter find it by reference.
    /// </summary>
    private CompositeFilterDescriptor _mainCompositeFilter;

    #endregion

    #region ctor

    public MeasurementResultFilter()
    {
        InitializeComponent();
    }

    #endregion

    #region IFilteringControl

    /// <summary>
    /// For a column that is not bound, _column stays null and nothing is built. The binding path
    /// becomes the default member for the leaf descriptors. On a later Prepare the existing
    /// descriptors are kept, so a changed path does not reach them. SetFiltersAndInputs then writes
    /// any text already in the boxes into the range bounds.
    /// </summary>
    public void Prepare(GridViewColumn columnToPrepare)
    {
        _column = columnToPrepare as GridViewBoundColumnBase;

        if (_column == null)
        {
            return;
        }

        _dataMember = _column.DataMemberBinding.Path.Path;

        CreateMainCompositeFilter();
        SetFiltersAndInputs();
    }

    #endregion

    #region Creation

    /// <summary>
    /// The main composite starts as range AND not-null, which leaves out rows with a null value.
    /// The null composite is created here but is only swapped in by SetFilterForValidValues.
    /// </summary>
    private void CreateMainCompositeFilter()
    {
        if (_mainCompositeFilter != null)
        {
            return;
        }

        CreateFromToCompositeFilter();
        CreateIsValidCompositeFilter();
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

        var dataMemberForIsValid = _dataMember;
        _isValidFilter = new FilterDescriptor(dataMemberForIsValid, FilterOperator.IsNotNull, OperatorValueFilterDescriptorBase.UnsetValue);

        _isValidCompositeFilter.FilterDescriptors.Add(_isValidFilter);
    }

    private void CreateIsInvalidCompositeFilter()
    {
        if (_isInvalidCompositeFilter != null)
        {
            return;
        }

        _isInvalidCompositeFilter = new CompositeFilterDescriptor();

        var dataMemberForIsInvalid = _dataMember;
        _isInvalidFilter = new FilterDescriptor(dataMemberForIsInvalid, FilterOperator.IsNull, OperatorValueFilterDescriptorBase.UnsetValue);

        _isInvalidCompositeFilter.FilterDescriptors.Add(_isInvalidFilter);
    }

    /// <summary>
    /// When the column declares a FilterMemberPath, the range descriptors compare that member as a
    /// double instead of the bound path. The null and not-null checks still use the bound path.
    /// </summary>
    private void SetFilterMemberPath(FilterDescriptor filterDescriptor)
    {
        var filterMemberPath = _column.FilterMemberPath;

        if (!string.IsNullOrWhiteSpace(filterMemberPath))
        {
            filterDescriptor.Member = filterMemberPath;
            filterDescriptor.MemberType = typeof(double);
        }
    }

    #endregion

    #region Event handling

    private void OnFilter(object sender, RoutedEventArgs e)
    {
        ApplyFilter();
    }

    private void OnClear(object sender, RoutedEventArgs e)
    {
        ClearFilter();
        this.ClosePopup();
    }

    #endregion

    #region Clear

    public void ClearFilter()
    {
        RemoveFilter();

        InputTextFrom = "";
        InputTextTo = "";
        // Setting this to false also checks ShowValidResults through the property setter.
        ShowInvalidResults = false;
        IsActive = false;
    }

    /// <summary>
    /// Removes the descriptor only from the grid. The main composite keeps its children and bound
    /// values for the next apply.
    /// </summary>
    private void RemoveFilter()
    {
        if (_column.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Remove(_mainCompositeFilter);
        }
    }

    #endregion
    #region Apply

    private void ApplyFilter()
    {
        if (AllInputsAreEmpty)
        {
            if (IsActive)
            {
                ClearFilter();
            }
            this.ClosePopup();
            return;
        }

        // When checked, the main composite becomes range OR null, so rows with a null value show
        // alongside rows in range. When unchecked, it becomes range AND not-null.
        if (ShowInvalidResults)
        {
            SetFilterForValidValues();
        }
        else
        {
            SetFilterForInvalidValues();
        }

        // Writes the parsed bounds into the range descriptors and replaces the box texts with
        // their sanitized form.
        SetFiltersAndInputs();

        // The descriptor may already be in the grid from an earlier apply. In that case its values
        // were updated in place above.
        if (!_column.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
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

    /// <summary>
    /// Runs when ShowInvalidResults is checked. The Or operator lets rows with a null value pass
    /// even when they fall outside the range.
    /// </summary>
    private void SetFilterForValidValues()
    {
        _mainCompositeFilter.FilterDescriptors.Remove(_isValidCompositeFilter);
        if (!_mainCompositeFilter.FilterDescriptors.Contains(_isInvalidCompositeFilter))
        {
            _mainCompositeFilter.FilterDescriptors.Add(_isInvalidCompositeFilter);
        }
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
    }

    #endregion
    #region Filters and inputs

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
        // The filter counts as enabled when either box has text, so an empty box gets its default:
        // 0 for From and double.MaxValue for To.
        InputTextFrom = SetInputFilter(InputTextFrom, !HasEmptyInputBoxes, _isGreaterThanOrEqualToFilter, 0);
        var sanitizedInputTextTo = SetInputFilter(InputTextTo, !HasEmptyInputBoxes, _isLessThanOrEqualToFilter, double.MaxValue);
        InputTextTo = sanitizedInputTextTo == "0" ? string.Empty : sanitizedInputTextTo;
    }

    /// <summary>
    /// Example with From "abc" and To "5": From fails to parse, is cleared and, because the To box
    /// has text, gets the default 0. To becomes 5, so the range is 0 to 5. With To "0", the text is
    /// cleared and the upper bound becomes double.MaxValue.
    /// </summary>
    private static string SetInputFilter(string inputText, bool isFilterEnabled, FilterDescriptor filterDescriptor, double defaultValue)
    {
        var inputTextSanitized = "";

        var isValid = inputText.TryCleanAndParseToDouble(out var parsedInputText);
        if (isValid)
        {
            // Negative input is clamped, so "-3" is shown as "0" and filters from 0.
            parsedInputText = Math.Max(0, parsedInputText);
            filterDescriptor.Value = isFilterEnabled ? parsedInputText : OperatorValueFilterDescriptorBase.UnsetValue;
            inputTextSanitized = parsedInputText.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        // The double.MaxValue default marks the upper bound. For that bound, 0 means no limit
        // rather than a limit of 0.
        if (!isValid || (defaultValue.Equals(double.MaxValue) && parsedInputText.Equals(0)))
        {
            filterDescriptor.Value = OperatorValueFilterDescriptorBase.UnsetValue;
            inputTextSanitized = "";
        }

        // This also runs after a failed parse, so an unreadable entry still gets its default bound
        // when the other box has text.
        if (isFilterEnabled && string.IsNullOrWhiteSpace(inputTextSanitized))
        {
            filterDescriptor.Value = defaultValue;
        }

        return inputTextSanitized;
    }

    #endregion
}
