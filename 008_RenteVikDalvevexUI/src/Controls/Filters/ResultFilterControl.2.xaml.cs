/*
 * Popup filter for a Telerik grid column that combines a numeric from-to range with two status
 * checkboxes. Prepare binds to a bound column and builds, once, a composite descriptor. It ANDs a
 * range pair (at least From, at most To) with an OR of two TestStatus equality checks, one for
 * Success and one for Failure. ApplyFilter copies the current inputs into those descriptor values,
 * rewrites the text boxes in normalised form, and keeps the composite in the grid's
 * FilterDescriptors only while at least one checkbox is ticked. ClearFilter removes the composite
 * and resets the inputs. Prepare must run before applying or clearing, because those steps read
 * _column and the descriptors it creates.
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
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Extensions;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace RenteVik.Dalvevex.UI.Controls.Filters
{
    public partial class ResultFilterControl : UserControl, IFilteringControl, ICustomFilterControl
    {
        #region Properties

        /// <summary>
        /// Defaults to false; ApplyFilter sets it to true once the composite is in the grid, and
        /// clearing or applying with no status ticked sets it back to false.
        /// </summary>
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ResultFilterControl),
                new PropertyMetadata(false));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        /// <summary>
        /// Set by Prepare; it stays null when the column is not a GridViewBoundColumnBase, and then
        /// no descriptors are built.
        /// </summary>
        private GridViewBoundColumnBase _column;
        private string _dataMember;
        /// <summary>
        /// These descriptors are created once and kept for the control's lifetime. Each apply only
        /// rewrites their Value, so the very same composite instance can later be found and removed
        /// from the grid.
        /// </summary>
        private CompositeFilterDescriptor _fromToCompositeFilter;
        private FilterDescriptor _isGreaterThanOrEqualToFilter;
        private FilterDescriptor _isLessThanOrEqualToFilter;
        private CompositeFilterDescriptor _statusCompositeFilter;
        private FilterDescriptor _isValidFilter;
        private FilterDescriptor _isInvalidFilter;
        private CompositeFilterDescriptor _mainCompositeFilter;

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
            get => showValidResults.IsChecked == true;
            set => showValidResults.IsChecked = value;
        }

        public bool ShowInvalidResults
        {
            get => showInvalidResults.IsChecked == true;
            set => showInvalidResults.IsChecked = value;
        }

        /// <summary>
        /// Whitespace-only text counts as empty here, so a box holding only spaces does not enable
        /// the range.
        /// </summary>
        private bool HasEmptyInputBoxes => string.IsNullOrWhiteSpace(InputTextFrom) &&
                                           string.IsNullOrWhiteSpace(InputTextTo);

        private bool HasEmptyCheckboxes => !ShowValidResults && !ShowInvalidResults;
        /// <summary>
        /// True only when both boxes are blank and neither checkbox is ticked; ApplyFilter treats
        /// this as a request to clear.
        /// </summary>
        private bool AllInputsAreEmpty => HasEmptyInputBoxes && HasEmptyCheckboxes;

        #endregion Properties

        public ResultFilterControl()
        {
            InitializeComponent();

            inputTextFrom.GotFocus += InputText_GotFocus;
            inputTextTo.GotFocus += InputText_GotFocus;
        }

        /// <summary>
        /// A range typed with both checkboxes unticked would have no effect, because ApplyFilter
        /// removes the filter when no status is chosen. Ticking valid results on focus makes a
        /// typed range take effect.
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
            if (_column == null)
            {
                return;
            }

            // The path is captured before the descriptors are built, because the range descriptors
            // are created on it. Later Prepare calls do not rebuild them, so the path from the
            // first prepared column is kept.
            _dataMember = _column.DataMemberBinding.Path.Path;

            CreateMainCompositeFilter();
            // Re-syncs descriptor values with the current inputs on each Prepare; nothing is
            // written when all inputs are empty.
            SetFiltersAndInputs();
        }

        private void CreateMainCompositeFilter()
        {
            if (_mainCompositeFilter != null)
            {
                return;
            }

            // Both child composites must exist before they are added to the main one, which ANDs
            // range and status.
            CreateFromToCompositeFilter();
            CreateStatusCompositeFilter();

            _mainCompositeFilter = new CompositeFilterDescriptor();
            _mainCompositeFilter.FilterDescriptors.Add(_fromToCompositeFilter);
            _mainCompositeFilter.FilterDescriptors.Add(_statusCompositeFilter);
            _mainCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
        }

        private void CreateFromToCompositeFilter()
        {
            if (_fromToCompositeFilter != null)
            {
                return;
            }

            _fromToCompositeFilter = new CompositeFilterDescriptor();

            // Both bounds start as UnsetValue and get real values only in SetInputFilter.
            _isGreaterThanOrEqualToFilter = new FilterDescriptor(_dataMember,
                FilterOperator.IsGreaterThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);

            _isLessThanOrEqualToFilter = new FilterDescriptor(_dataMember,
                FilterOperator.IsLessThanOrEqualTo, OperatorValueFilterDescriptorBase.UnsetValue);

            // When the column names a FilterMemberPath, the range filters on that member, typed as
            // double, instead of on the bound path.
            SetFilterMemberPath(_isGreaterThanOrEqualToFilter);
            SetFilterMemberPath(_isLessThanOrEqualToFilter);

            _fromToCompositeFilter.FilterDescriptors.Add(_isGreaterThanOrEqualToFilter);
            _fromToCompositeFilter.FilterDescriptors.Add(_isLessThanOrEqualToFilter);
            _fromToCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
        }

        private void CreateStatusCompositeFilter()
        {
            if (_statusCompositeFilter != null)
            {
                return;
            }

            _statusCompositeFilter = new CompositeFilterDescriptor();

            // This member path is fixed and does not follow the column, unlike the range
            // descriptors.
            var memberStatus = "TestReport.TestStatus";
            // Both descriptors test equality on the same member. OR-ing them lets either status or
            // both through, and an unticked status holds UnsetValue.
            _isValidFilter = new FilterDescriptor(memberStatus, FilterOperator.IsEqualTo,
                OperatorValueFilterDescriptorBase.UnsetValue);

            _isInvalidFilter = new FilterDescriptor(memberStatus, FilterOperator.IsEqualTo,
                OperatorValueFilterDescriptorBase.UnsetValue);

            _isValidFilter.MemberType = typeof(TestStatus);
            _isInvalidFilter.MemberType = typeof(TestStatus);

            _statusCompositeFilter.FilterDescriptors.Add(_isValidFilter);
            _statusCompositeFilter.FilterDescriptors.Add(_isInvalidFilter);
            _statusCompositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
        }

        private void SetFilterMemberPath(FilterDescriptor filterDescriptor)
        {
            var memberPath = _column.FilterMemberPath;
            if (!string.IsNullOrWhiteSpace(memberPath))
            {
                filterDescriptor.Member = memberPath;
                filterDescriptor.MemberType = typeof(double);
            }
        }

        private void OnFilter(object sender, RoutedEventArgs e) => ApplyFilter();

        private void OnClear(object sender, RoutedEventArgs e) => ClearFilter();

        /// <summary>
        /// Removes the composite from the grid, then blanks every input and marks the control
        /// inactive. ApplyFilter also calls it when everything is empty while the filter is active.
        /// </summary>
        public void ClearFilter()
        {
            RemoveFilter();

            InputTextFrom = "";
            InputTextTo = "";
            ShowValidResults = false;
            ShowInvalidResults = false;

            IsActive = false;
        }

        /// <summary>
        /// The Contains check makes removal do nothing when the composite was never added.
        /// </summary>
        private void RemoveFilter()
        {
            if (_column.DataControl.FilterDescriptors.Contains(_mainCompositeFilter))
            {
                _column.DataControl.FilterDescriptors.Remove(_mainCompositeFilter);
            }
        }

        private void ApplyFilter()
        {
            // With everything empty, an active filter is cleared and an inactive one is left as it
            // is; the popup closes either way.
            if (AllInputsAreEmpty)
            {
                if (IsActive)
                {
                    ClearFilter();
                }

                this.ClosePopup();
                return;
            }

            SetFiltersAndInputs();

            // A range alone is not applied: without a status checkbox the composite is taken off
            // the grid, even though the typed range stays in the boxes.
            if (HasEmptyCheckboxes)
            {
                RemoveFilter();
                IsActive = false;
            }
            else
            {
                // The Contains check stops the same composite being added twice on a repeat apply.
                // Its new values are already set by SetFiltersAndInputs.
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

            // The object cast lets the conditional mix a TestStatus value with UnsetValue.
            _isValidFilter.Value = ShowValidResults ? TestStatus.Success : (object)OperatorValueFilterDescriptorBase.UnsetValue;
            _isInvalidFilter.Value = ShowInvalidResults ? TestStatus.Failure : (object)OperatorValueFilterDescriptorBase.UnsetValue;

            SetFromToFiltersAndInputs();
        }

        private void SetFromToFiltersAndInputs()
        {
            // HasEmptyInputBoxes is re-read for each call, so the To call sees the From text
            // already rewritten by the first call.
            InputTextFrom = SetInputFilter(InputTextFrom, !HasEmptyInputBoxes, _isGreaterThanOrEqualToFilter, 0);

            var inputText = SetInputFilter(InputTextTo, !HasEmptyInputBoxes, _isLessThanOrEqualToFilter,
                double.MaxValue);
            
            InputTextTo = inputText == "0" ? string.Empty : inputText;
        }

        /// <summary>
        /// Returns the normalised text for the box and sets the descriptor's Value as a side
        /// effect. A defaultValue of double.MaxValue marks the To bound.
        /// </summary>
        private static string SetInputFilter(string inputText, bool isFilterEnabled,
            FilterDescriptor filterDescriptor, double defaultValue)
        {
            var displayText = "";
            // When parsing fails, the descriptor is unset and the box is blanked by the block
            // below.
            var isConversionSuccessful = inputText.TryCleanAndParseToDouble(out var newEndRange);
            if (isConversionSuccessful)
            {
                // Negative input clamps to 0, so From -4 becomes a bound of 0 and is shown as 0.
                newEndRange = Math.Max(0, newEndRange);
                filterDescriptor.Value = isFilterEnabled ? newEndRange : OperatorValueFilterDescriptorBase.UnsetValue;

                // Invariant culture fixes the decimal point, so 2.5 is shown as 2.5 whatever the
                // UI culture.
                displayText = newEndRange.ToString(CultureInfo.InvariantCulture);
            }

            // 0 is considered default when an empty string is passed to the UI
            if (!isConversionSuccessful || (defaultValue == double.MaxValue && newEndRange == 0))
            {
                // For the To bound, a parsed 0 is blanked like unparsed text. So To 0, or a
                // negative To clamped to 0, means no upper bound rather than at most 0.
                filterDescriptor.Value = OperatorValueFilterDescriptorBase.UnsetValue;
                displayText = "";
            }

            if (isFilterEnabled && string.IsNullOrWhiteSpace(displayText))
            {
                // With at least one box filled, a blank side gets its open default: 0 for From and
                // double.MaxValue for To. For example, From 5 with To -2 filters from 5 up to
                // double.MaxValue. Because the From default is 0, negative values never pass an
                // enabled range.
                filterDescriptor.Value = defaultValue;
            }

            return displayText;
        }
    }
}
