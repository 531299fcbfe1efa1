/*
 * Gives a watermark text box a searchable view over a collection of distinct values.
 * InitializeItems wraps ItemsSource in a QueryableCollectionView that carries a single "contains"
 * filter on ConvertedValue. Loaded and TextChanged then copy the box's text into that shared
 * filter, and ItemsCount is refreshed after each such step. Both the setup and the text updates
 * run through InvokeOnUIThread.
 */
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Extensions;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace RenteVik.DataManager.Shared.Controls.Reusable
{
    public class RadWatermarkDistinctSearchBox : RadWatermarkTextBox
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            nameof(ItemsSource), typeof(ObservableItemCollection<DistinctValueViewModel>), typeof(RadWatermarkDistinctSearchBox), new PropertyMetadata(new ObservableItemCollection<DistinctValueViewModel>(), (d, e) => ((RadWatermarkDistinctSearchBox)d).InitializeItems()));

        public ObservableItemCollection<DistinctValueViewModel> ItemsSource
        {
            get { return (ObservableItemCollection<DistinctValueViewModel>)GetValue(ItemsSourceProperty); }
            // WPF bindings set dependency properties without calling this setter, so
            // InitializeItems also runs from the property change callback.
            set
            {
                SetValue(ItemsSourceProperty, value);
                InitializeItems();
            }
        }

        /// <summary>
        /// The default is an empty view, so Items.Count starts at 0 and the first InitializeItems
        /// call passes its emptiness check.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register(
                    nameof(Items), typeof(QueryableCollectionView), typeof(RadWatermarkDistinctSearchBox), new PropertyMetadata(new QueryableCollectionView(new ObservableItemCollection<DistinctValueViewModel>(), typeof(DistinctValueViewModel))));

        public QueryableCollectionView Items
        {
            get { return (QueryableCollectionView)GetValue(ItemsProperty); }
            set
            {
                SetValue(ItemsProperty, value);
            }
        }

        /// <summary>
        /// Bindings can watch this value for the number of items in the view; inside this class,
        /// only SetItemsCount writes it.
        /// </summary>
        public static readonly DependencyProperty ItemsCountProperty = DependencyProperty.Register(
                    nameof(ItemsCount), typeof(int), typeof(RadWatermarkDistinctSearchBox), new PropertyMetadata(0));

        public int ItemsCount
        {
            get { return (int)GetValue(ItemsCountProperty); }
            set
            {
                SetValue(ItemsCountProperty, value);
            }
        }

        /// <summary>
        /// A single descriptor is reused for every view this control builds, so setting its Value
        /// in UpdateItems is how the typed text reaches the current view.
        /// </summary>
        readonly FilterDescriptor _searchFilter;

        public RadWatermarkDistinctSearchBox() : base()
        {
            // Value starts as UnsetValue, which leaves the filter inactive, so a blank box lists
            // every item.
            _searchFilter = new FilterDescriptor()
            {
                Member = "ConvertedValue",
                Operator = FilterOperator.Contains,
                Value = OperatorValueFilterDescriptorBase.UnsetValue,
                MemberType = typeof(string)
            };

            TextChanged += RadWatermarkDistinctSearchBox_TextChanged;
            Loaded += RadWatermarkDistinctSearchBox_Loaded;
        }

        private void UpdateItems()
        {
            this.InvokeOnUIThread(() =>
            {
                // Blank or whitespace text maps back to UnsetValue; for example, "  " shows
                // everything, while "ab" keeps the items whose ConvertedValue contains "ab".
                _searchFilter.Value = CurrentText.IsNullOrWhiteSpace() ? OperatorValueFilterDescriptorBase.UnsetValue : CurrentText;
                SetItemsCount();
            });
        }

        private void InitializeItems()
        {
            this.InvokeOnUIThread(() =>
            {
                // The view is rebuilt only while the current one is empty and no search text has
                // been typed. If Items is null, null == 0 is false, so nothing happens.
                if (Items?.Count == 0 && CurrentText.IsNullOrWhiteSpace())
                {
                    Items = new QueryableCollectionView(ItemsSource, typeof(DistinctValueViewModel));
                    // This check keeps the shared descriptor from being attached twice.
                    if (!Items.FilterDescriptors.Contains(_searchFilter))
                    {
                        Items.FilterDescriptors.Add(_searchFilter);
                    }
                    SetItemsCount();
                }
            });
        }

        private void SetItemsCount()
        {
            // A null Items gives 0.
            ItemsCount = Items?.Count ?? 0;
        }

        private void RadWatermarkDistinctSearchBox_Loaded(object sender, RoutedEventArgs e)
        {
            // This applies any text that was already set before the control loaded.
            UpdateItems();
        }

        private void RadWatermarkDistinctSearchBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateItems();
        }
    }
}
