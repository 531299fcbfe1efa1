/*
 * Provides a grid column filter that keeps rows whose date lies between a From picker and a To
 * picker, inclusive at both ends. Prepare takes the column's binding path and reads the date span
 * of the grid's Items to seed the pickers. It builds an And pair of greater-or-equal and
 * less-or-equal descriptors once, then limits both pickers to the date span of the grid's
 * ItemsSource. OnFilter widens the picked range to whole days or whole minutes, writes it into the
 * descriptors and adds the composite to the grid. ClearFilter removes the composite and seeds the
 * pickers again, and IsActive records whether the composite is applied.
 */
using RenteVik.DataManager.Shared.Core.Extensions;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.DataManager.Shared.Controls.Reusable.Filters
{
    /// <summary>
    /// Interaction logic for FromDateToDateFilterControl.xaml
    /// </summary>
    public partial class FromDateToDateFilterControl : UserControl, IFilteringControl, ICustomFilterControl
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(FromDateToDateFilterControl), new PropertyMetadata(false));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        private GridViewBoundColumnBase _column;
        private CompositeFilterDescriptor _compositeFilter;
        private FilterDescriptor _fromFilter;
        private FilterDescriptor _toFilter;
        /// <summary>
        /// Segments of the column's binding path: a path such as Order.Created gives two segments,
        /// which GetItemsDates walks one property at a time.
        /// </summary>
        private string[] _propertyNames;

        /// <summary>
        /// Cached date span of a collection. ItemsCount is the collection size at the time the span
        /// was computed, and GetItemsDates uses it to decide whether to scan again.
        /// </summary>
        private struct ItemsDates
        {
            public DateTime? FirstDate { get; set; }
            public DateTime? LastDate { get; set; }
            public int ItemsCount { get; set; }
        }

        /// <summary>
        /// Span of the grid's Items, used to seed the picker values.
        /// </summary>
        private ItemsDates _oldestNewestDates;
        /// <summary>
        /// Span of the grid's ItemsSource, used as the pickers' selectable bounds and as the
        /// fallback value when a picker is empty.
        /// </summary>
        private ItemsDates _startEndDates;

        [TypeConverter(typeof(DateTimeTypeConverter))]
        public DateTime? FromDate
        {
            // An empty picker reads as the earliest date of the items source span, so the lower
            // filter bound is not null once that span holds a date.
            get => FromPicker.SelectedValue ?? _startEndDates.FirstDate;
            set => FromPicker.SelectedValue = value;
        }

        [TypeConverter(typeof(DateTimeTypeConverter))]
        public DateTime? ToDate
        {
            get => ToPicker.SelectedValue ?? _startEndDates.LastDate;
            set => ToPicker.SelectedValue = value;
        }

        public RadDateTimePicker FromPicker => fromDatePicker;
        public RadDateTimePicker ToPicker => toDatePicker;

        public FromDateToDateFilterControl()
        {
            InitializeComponent();
        }

        public void Prepare(GridViewColumn columnToPrepare)
        {
            _column = columnToPrepare as GridViewBoundColumnBase;

            if (_column == null)
                return;

            _propertyNames = _column.DataMemberBinding.Path.Path.Split('.');

            // The order matters: SetFiltersValue writes into the descriptors that CreateFilters
            // makes, and the selectable bounds are set last from ItemsSource.
            GetItemsOldestAndNewestDates();
            SetPickerDatesToDefault();

            // Descriptors are made once per control and reused, so a later Prepare keeps the same
            // composite the grid may already hold.
            if (_compositeFilter == null)
                CreateFilters();

            SetFiltersValue();

            GetItemsSourceOldestAndNewestDates();
            SetPickerStartEndDates();
        }

        private void CreateFilters()
        {
            var columnName = _column.DataMemberBinding.Path.Path;

            _compositeFilter = new CompositeFilterDescriptor();

            _fromFilter = new FilterDescriptor(columnName, FilterOperator.IsGreaterThanOrEqualTo, null);
            _compositeFilter.FilterDescriptors.Add(_fromFilter);

            _toFilter = new FilterDescriptor(columnName, FilterOperator.IsLessThanOrEqualTo, null);
            _compositeFilter.FilterDescriptors.Add(_toFilter);

            _compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.And;
        }

        private void OnFilter(object sender, RoutedEventArgs e)
        {
            SetFiltersValue();

            // The Contains check stops the composite from being added twice when the filter is
            // applied again.
            if (!_column.DataControl.FilterDescriptors.Contains(_compositeFilter))
                _column.DataControl.FilterDescriptors.Add(_compositeFilter);

            IsActive = true;
            UserControlExtension.ClosePopup(this);
        }

        private void OnClear(object sender, RoutedEventArgs e)
        {
            ClearFilter();
        }

        public void ClearFilter()
        {
            if (_column.DataControl.FilterDescriptors.Contains(_compositeFilter))
                _column.DataControl.FilterDescriptors.Remove(_compositeFilter);

            IsActive = false;

            // Seeds the pickers again from the grid's rows. IsActive is now false, so
            // SetPickerDatesToDefault is no longer skipped.
            GetItemsOldestAndNewestDates();
            SetPickerDatesToDefault();

            GetItemsSourceOldestAndNewestDates();
            SetPickerStartEndDates();
        }

        private void GetItemsSourceOldestAndNewestDates()
        {
            if (_column == null)
                return;

            // The cast requires ItemsSource to implement ICollection.
            var itemsSource = (System.Collections.ICollection)(_column.ParentOfType<RadGridView>()).ItemsSource;
            GetItemsDates(itemsSource, ref _startEndDates);
        }

        private void GetItemsOldestAndNewestDates()
        {
            if (_column == null)
                return;

            var items = (_column.ParentOfType<RadGridView>()).Items;
            GetItemsDates(items, ref _oldestNewestDates);
        }

        private void GetItemsDates(System.Collections.ICollection items, ref ItemsDates itemsDates)
        {
            // An empty collection leaves the previous span in place rather than clearing it.
            if (items.Count == 0)
                return;

            // An equal count is treated as unchanged data, so rows that changed while keeping the
            // same number are not scanned again.
            if (itemsDates.ItemsCount == items.Count)
                return;

            itemsDates.FirstDate = null;
            itemsDates.LastDate = null;
            itemsDates.ItemsCount = items.Count;

            foreach (var item in items)
            {
                var obj = item;

                foreach (var propertyName in _propertyNames)
                    obj = obj?.GetType().GetProperty(propertyName).GetValue(obj, null);

                if (obj != null && obj != DBNull.Value)
                {
                    // Any value that is neither null nor DBNull must be a DateTime here, or the
                    // cast throws.
                    var date = (DateTime)obj;

                    if (itemsDates.FirstDate == null || itemsDates.FirstDate > date)
                        itemsDates.FirstDate = date;

                    if (itemsDates.LastDate == null || itemsDates.LastDate < date)
                        itemsDates.LastDate = date;
                }
            }
        }

        private void SetFiltersValue()
        {
            // Only the exact picker type is matched. Any other type leaves both values as they
            // were picked.
            if (fromDatePicker?.GetType() == typeof(RadDatePicker))
            {
                // For a date picker, From is cut to midnight and To is pushed to the last
                // millisecond of its day: a To at 14:30 becomes 23:59:59.999 that same day, so the
                // whole day passes the less-or-equal test.
                FromDate = FromDate?.Date;
                ToDate = ToDate?.Date.AddDays(1).AddMilliseconds(-1);
            }
            else if (fromDatePicker?.GetType() == typeof(RadDateTimePicker))
            {
                // For a date-time picker, seconds and milliseconds are dropped and To is moved to
                // the end of its minute, so 14:30:45.500 becomes 14:30:59.999.
                FromDate = FromDate?.AddSeconds(-(FromDate?.Second ?? 0)).AddMilliseconds(-(FromDate?.Millisecond ?? 0));
                ToDate = ToDate?.AddSeconds(-(ToDate?.Second ?? 0)).AddMilliseconds(-(ToDate?.Millisecond ?? 0)).AddMinutes(1).AddMilliseconds(-1);
            }

            // FromDate and ToDate are read back through their getters, so an empty picker
            // contributes the items source span here.
            _fromFilter.Value = FromDate;
            _toFilter.Value = ToDate;
        }

        private void SetPickerDatesToDefault()
        {
            // An applied filter keeps the user's range instead of being reset to the span of the
            // rows.
            if (IsActive)
                return;

            FromDate = _oldestNewestDates.FirstDate;
            // When the rows hold no dates, To falls back to the current time.
            ToDate = _oldestNewestDates.LastDate ?? DateTime.Now;
        }

        private void SetPickerStartEndDates()
        {
            FromPicker.SelectableDateStart = _startEndDates.FirstDate;
            FromPicker.SelectableDateEnd = _startEndDates.LastDate;
            ToPicker.SelectableDateStart = _startEndDates.FirstDate;
            ToPicker.SelectableDateEnd = _startEndDates.LastDate;
        }
    }
}
