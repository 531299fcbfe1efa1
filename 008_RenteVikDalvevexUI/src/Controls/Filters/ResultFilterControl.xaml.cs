/*
 * Filters a grid column by a numeric From/To range combined with checkboxes for finished and
 * invalid test status. Prepare binds the control to a bound column and builds one descriptor tree,
 * AND(range AND, status OR), whose leaf values are rewritten in place from the inputs each time
 * the filter is applied. ApplyFilter adds that same tree to the grid's FilterDescriptors,
 * RemoveFilter takes it out again, and IsActive tracks whether it is applied. Prepare must run
 * first, because every other path reads _column and the leaf descriptors it creates.
 */
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Controls.Reusable.Filters;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Dalvevex.UI.Controls.Filters;

public partial class ResultFilterControl : IFilteringControl, ICustomFilterControl
{
    /// <summary>
    /// Defaults to false; it is set true only when the main composite filter is in the grid, and
    /// back to false whenever that filter is removed.
    /// </summary>
    public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ResultFilterControl), new PropertyMetadata(false));

    /// <summary>
    /// Set by Prepare; when the prepared column is not a bound column it stays null and no
    /// descriptors are built.
    /// </summary>
    private GridViewBoundColumnBase _column;
    private string? _dataMember;

    /// <summary>
    /// Range leaves, created with UnsetValue and later given numeric bounds by SetInputFilter.
    /// </summary>
    private CompositeFilterDescriptor _fromToCompositeFilter;
    private FilterDescriptor _isGreaterThanOrEqualToFilter;
    private FilterDescriptor _isLessThanOrEqualToFilter;

    /// <summary>
    /// Both status leaves compare TestReport.TestStatus; each holds a status only while its
    /// checkbox is checked.
    /// </summary>
    private CompositeFilterDescriptor _statusCompositeFilter;
    private FilterDescriptor _isValidFilter;
    private FilterDescriptor _isInvalidFilter;

    /// <summary>
    /// Root descriptor that is added to and removed from the grid as one unit, so its leaves always
    /// go in or out together.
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
    
    public bool ShowValidResults
    {
        get => showValidResults.IsChecked ?? false;
        set => showValidResults.IsChecked = value;
    }

    public bool ShowInvalidResults
    {
        get => showInvalidResults.IsChecked ?? false;
        set => showInvalidResults.IsChecked = value;
    }

    /// <summary>
    /// Whitespace-only text counts as empty, so blanks in both boxes turn the range off.
    /// </summary>
    private bool HasEmptyInputBoxes => string.IsNullOrWhiteSpace(InputTextFrom) && string.IsNullOrWhiteSpace(InputTextTo);

    private bool HasEmptyCheckboxes => !ShowValidResults && !ShowInvalidResults;

    /// <summary>
    /// True only when both boxes are blank and both checkboxes are unchecked; ApplyFilter then
    /// treats the filter as cleared.
    /// </summary>
    private bool AllInputsAreEmpty => HasEmptyInputBoxes && HasEmptyCheckboxes;

    public ResultFilterControl()
    {
        InitializeComponent();

        inputTextFrom.GotFocus += InputText_GotFocus;
        inputTextTo.GotFocus += InputText_GotFocus;
    }

    /// <summary>
    /// A range typed with no status checked would make ApplyFilter remove the filter, so focusing
    /// either box checks Valid results first.
    /// </summary>
    private void InputText_GotFocus(object sender, RoutedEventArgs e)
    {
        if (HasEmptyCheckboxes)
        {
            ShowValidResults = true;
        }
    }

    public void Prepare(GridViewColumn columnToPrepare)
    {
        _column = columnToPrepare as GridViewBoundColumnBase;
        if (_column is null)
        {
            return;
        }

        // The path is read before the descriptors are built because the range leaves take it as
        // their member; the leaves are created only on the first Prepare, so later calls keep that
        // first member.
        _dataMember = _column.DataMemberBinding.Path.Path;
        CreateMainCompositeFilter();
        // Re-syncs the existing leaf values with whatever the inputs still hold.
        SetFiltersAndInputs();
    }

    /// <summary>
    /// Main AND composite filter: AND(and_from_to, or_status)
    /// Outer (main) composite filter is AND because the inner filters must both be true;
    /// leaf filters inside the from/to composite filter are combined with "and";
    /// leaf filters inside the status composite filter are combined with "or"
    /// </summary>
    private void CreateMainCompositeFilter()
    {
        if (_mainCompositeFilter is not null)
        {
            return; // this CompositeFilterDescriptor is already built and ready to be reused
        }

        // The child composites must exist before they are added to the main one.
        CreateFromToCompositeFilter();
        CreateStatusCompositeFilter();

        _mainCompositeFilter = new CompositeFilterDescriptor();
        _mainCompositeFilter.FilterDescriptors.Add(_fromToCompositeFilter);
        _mainCompositeFilter.FilterDescriptors.Add(_statusCompositeFilter);
        _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void CreateFromToCompositeFilter()
    {
        if (_fromToCompositeFilter is not null)
        {
            return; // this CompositeFilterDescriptor is already built and ready to be reused
        }

        _fromToCompositeFilter = new CompositeFilterDescriptor();
        // Both leaves start with UnsetValue; SetInputFilter writes the actual bounds later.
        _isGreaterThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsGreaterThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isLessThanOrEqualToFilter = new FilterDescriptor(_dataMember, FilterOperator.IsLessThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);

        SetFilterMemberPath(_isGreaterThanOrEqualToFilter);
        SetFilterMemberPath(_isLessThanOrEqualToFilter);

        _fromToCompositeFilter.FilterDescriptors.Add(_isGreaterThanOrEqualToFilter);
        _fromToCompositeFilter.FilterDescriptors.Add(_isLessThanOrEqualToFilter);
        _fromToCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
    }

    private void CreateStatusCompositeFilter()
    {
        if (_statusCompositeFilter is not null)
        {
            return; // this CompositeFilterDescriptor is already built and ready to be reused
        }

        _statusCompositeFilter = new CompositeFilterDescriptor();
        // This path is fixed and independent of the column, so the checkboxes always filter on
        // TestReport.TestStatus, whichever column hosts the control.
        const string showSpecificStatus = "TestReport.TestStatus";
        _isValidFilter = new FilterDescriptor(showSpecificStatus, FilterOperator.IsEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isInvalidFilter = new FilterDescriptor(showSpecificStatus, FilterOperator.IsEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);
        _isValidFilter.MemberType = typeof(TestStatus);
        _isInvalidFilter.MemberType = typeof(TestStatus);

        _statusCompositeFilter.FilterDescriptors.Add(_isValidFilter);
        _statusCompositeFilter.FilterDescriptors.Add(_isInvalidFilter);
        // OR lets a row pass when it matches either checked status.
        _statusCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
    }

    // shout-outs to: https://www.telerik.com/forums/how-do-i-filter-calculatedproperty-or-unbound-column
    private void SetFilterMemberPath(FilterDescriptor filterDescriptor)
    {
        // When the column has a FilterMemberPath, both range leaves compare that member as a
        // double instead of the bound data member.
        string filterMemberPath = _column.FilterMemberPath;
        if (!string.IsNullOrWhiteSpace(filterMemberPath))
        {
            filterDescriptor.Member = filterMemberPath;
            filterDescriptor.MemberType = typeof(double);
        }
    }

    private void OnFilter(object sender, RoutedEventArgs e)
    {
        ApplyFilter();
    }

    private void OnClear(object sender, RoutedEventArgs e)
    {
        // ClearFilter also resets the boxes and checkboxes, so the popup reopens empty.
        ClearFilter();
        this.ClosePopup();
    }

    public void ClearFilter()
    {
        RemoveFilter();
        InputTextFrom = "";
        InputTextTo = "";
        ShowValidResults = false;
        ShowInvalidResults = false;
        IsActive = false;
    }

    private void RemoveFilter()
    {
        // The Contains check lets this run safely when the filter was never added.
        if (_column.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
        {
            _column.DataControl.FilterDescriptors.Remove(_mainCompositeFilter);
        }
    }

    private void ApplyFilter()
    {
        // With nothing entered, an applied filter is cleared and the popup just closes.
        if (AllInputsAreEmpty)
        {
            if (IsActive)
            {
                ClearFilter();
            }
            this.ClosePopup();
            return;
        }

        // Leaf values are updated in place, so a tree already in the grid carries the new values
        // without being re-added.
        SetFiltersAndInputs();

        // A range with no status checked is never applied: the filter is removed and IsActive goes
        // false.
        if (HasEmptyCheckboxes)
        {
            RemoveFilter();
            IsActive = false;
        }
        else
        {
            // Adding only when absent keeps the same descriptor from appearing twice in the grid.
            if (!_column.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
            {
                _column.DataControl.FilterDescriptors.Add(_mainCompositeFilter);
            }
            IsActive = true;
        }

        this.ClosePopup();
    }

    private void SetFiltersAndInputs()
    {
        if (AllInputsAreEmpty)
        {
            return;
        }

        // An unchecked box sets its leaf to UnsetValue instead of a status; Valid maps to
        // TestStatus.Finished and Invalid to TestStatus.Invalid.
        _isValidFilter.Value = ShowValidResults ? TestStatus.Finished : OperatorValueFilterDescriptorBase.UnsetValue;
        _isInvalidFilter.Value = ShowInvalidResults ? TestStatus.Invalid : OperatorValueFilterDescriptorBase.UnsetValue;

        SetFromToFiltersAndInputs();
    }

    private void SetFromToFiltersAndInputs()
    {
        // From is processed and written back first, so the enabled flag for the To call is
        // computed from the normalized From text; an unparsable From with an empty To therefore
        // leaves To disabled.
        InputTextFrom = SetInputFilter(InputTextFrom, !HasEmptyInputBoxes, _isGreaterThanOrEqualToFilter, 0); // start at zero
        string inputTextTo = SetInputFilter(InputTextTo, !HasEmptyInputBoxes, _isLessThanOrEqualToFilter, double.MaxValue);
        // An upper bound of 0 is shown as a blank box.
        InputTextTo = inputTextTo == "0" ? string.Empty : inputTextTo; // do not allow 0 as the upper bound, set it to blank
    }

    /// <summary>
    /// Returns the normalized box text and sets the leaf's value; for example, To with filtering
    /// enabled and text "12" gives the value 12 and the text "12".
    /// </summary>
    private static string SetInputFilter(string inputText, bool isFilterEnabled, FilterDescriptor filterDescriptor, double defaultValue)
    {
        string inputBoxText = "";

        bool isTextboxInputValid = inputText.TryCleanAndParseToDouble(out double eyeNumber);
        if (isTextboxInputValid)
        {
            // Parsed negative numbers clamp to 0, so neither bound goes below zero.
            eyeNumber = Math.Max(0, eyeNumber); // limit min value
            filterDescriptor.Value = isFilterEnabled ? eyeNumber : OperatorValueFilterDescriptorBase.UnsetValue;
            // Invariant culture writes the number back with a point as the decimal separator.
            inputBoxText = eyeNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        // if user inputed empty filter to default filter
        if (!isTextboxInputValid || (defaultValue.Equals(double.MaxValue) && eyeNumber.Equals(0))) // for the "To" filter, do not apply 0 as a value, otherwise the filter will never show any results
        {
            // Unparsable text, or 0 for the To bound, leaves the leaf unset and the box blank; the
            // To call is recognized by its double.MaxValue default.
            filterDescriptor.Value = OperatorValueFilterDescriptorBase.UnsetValue;
            inputBoxText = ""; // filter to empty - don't apply to the "To" filter
        }
        if (isFilterEnabled && string.IsNullOrWhiteSpace(inputBoxText))
        {
            // When range filtering is on and this box ended blank, the leaf takes the default, 0
            // for From and double.MaxValue for To, so one filled box still gives a one-sided
            // range: From "5" with To blank filters 5 to double.MaxValue.
            filterDescriptor.Value = defaultValue; // both from/to textboxes are not empty; if one is empty, then set it to the default value               
        }

        return inputBoxText;
    }
}
