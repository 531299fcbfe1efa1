/*
 * Provides a column filter for a grid that works from a single text box. String columns get three
 * case-insensitive descriptors joined by Or: the value contains the text, the value is contained
 * in the text, or the value equals the text. Other columns get one equality descriptor, with the
 * text parsed as a number and converted to the column type. Prepare stores the column and its
 * type, builds the descriptors once and loads the current text into them. ApplyFilter, run from
 * the Filter button or the Enter key, adds the composite to the grid, and ClearFilter removes it
 * and empties the box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.DataManager.Shared.Controls.Reusable.Filters
{
    /// <summary>
    /// Interaction logic for ValueFilterControl.xaml
    /// </summary>
    public partial class ValueFilterControl : UserControl, IFilteringControl, ICustomFilterControl
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ValueFilterControl), new PropertyMetadata(false));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        public string InputText 
        {
            get => inputText.Text;
            set => inputText.Text = value;
        }

        private GridViewBoundColumnBase _column;

        private Type _columnType;
        /// <summary>
        /// Set in Prepare; it decides which descriptors exist and how SetFilters reads the text.
        /// </summary>
        private bool _isString;

        private CompositeFilterDescriptor _compositeFilter;
        private FilterDescriptor _containsFilter;
        /// <summary>
        /// These two are created only for string columns and stay null otherwise.
        /// </summary>
        private FilterDescriptor _containedFilter;
        private FilterDescriptor _equalFilter;

        public ValueFilterControl()
        {
            InitializeComponent();
        }

        public void Prepare(GridViewColumn columnToPrepare)
        {
            _column = columnToPrepare as GridViewBoundColumnBase;

            if (_column == null)
                return;

            _columnType = _column.DataType;
            // This is an exact type match, so every other type takes the numeric path.
            _isString = _columnType == typeof(string);

            // _isString is set just above, so CreateFilters already sees it when it runs.
            if (_compositeFilter == null)
                CreateFilters();

            SetFilters(InputText);
        }

        private void CreateFilters()
        {
            var columnName = _column.DataMemberBinding.Path.Path;

            _compositeFilter = new CompositeFilterDescriptor();

            if (_isString)
            {
                _containsFilter = new FilterDescriptor(columnName, FilterOperator.Contains, null);
                _containedFilter = new FilterDescriptor(columnName, FilterOperator.IsContainedIn, null);

                SetFilterDescriptor(_containsFilter);
                SetFilterDescriptor(_containedFilter);

                _compositeFilter.FilterDescriptors.Add(_containsFilter);
                _compositeFilter.FilterDescriptors.Add(_containedFilter);
                _compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
            }

            // Added for every column type; for a non-string column it is the only member of the
            // composite.
            _equalFilter = new FilterDescriptor(columnName, FilterOperator.IsEqualTo, null);
            SetFilterDescriptor(_equalFilter);
            _compositeFilter.FilterDescriptors.Add(_equalFilter);
        }

        private void SetFilterDescriptor(FilterDescriptor filterDescriptor)
        {
            if (_isString)
                filterDescriptor.IsCaseSensitive = false;

            // MemberType is set to the column type, including a nullable one.
            filterDescriptor.MemberType = _columnType;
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
            if (_column.DataControl.FilterDescriptors.Contains(_compositeFilter))
                _column.DataControl.FilterDescriptors.Remove(_compositeFilter);

            // The box is emptied as well, so a later Prepare has no text to load into the
            // descriptors.
            InputText = "";
            IsActive = false;
        }

        private void InputText_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is left to the text box.
            if (e.Key != Key.Enter)
                return;

            ApplyFilter();
        }

        private void ApplyFilter()
        {
            // Blank text acts as a clear: it removes the filter if one is applied, and closes the
            // popup in either case.
            if (string.IsNullOrWhiteSpace(InputText))
            {
                if (IsActive)
                    ClearFilter();

                UserControlExtension.ClosePopup(this);
                return;
            }

            // Text that is not a number on a numeric column leaves the grid's descriptors, IsActive
            // and the open popup as they were.
            try
            {
                SetFilters(InputText);
            }
            catch (InvalidOperationException)
            {
                return;
            }

            // The composite is added only once; later applies change the values of descriptors the
            // grid already holds.
            if (!_column.DataControl.FilterDescriptors.Contains(_compositeFilter))
                _column.DataControl.FilterDescriptors.Add(_compositeFilter);

            IsActive = true;
            UserControlExtension.ClosePopup(this);
        }

        private void SetFilters(string inputText)
        {
            // Blank text leaves the descriptors with their previous values.
            if (string.IsNullOrWhiteSpace(inputText))
                return;

            if (_isString)
            {
                // All three string descriptors get the same text, so under Or a row passes if any
                // one of the three tests holds.
                _containsFilter.Value = inputText;
                _containedFilter.Value = inputText;
                _equalFilter.Value = inputText;
            }
            else if (inputText.TryCleanAndParseToDouble(out double value))
            {
                // The text is parsed as a double and then converted to the column type (or the type
                // a nullable column wraps), so "12.7" on an int column becomes 13.
                _equalFilter.Value = Convert.ChangeType(value, Nullable.GetUnderlyingType(_columnType) ?? _columnType);
            }
            else
            {
                // ApplyFilter catches this and applies nothing.
                throw new InvalidOperationException("Only strings and doubles are accepted as input value!");
            }
        }
    }
}
