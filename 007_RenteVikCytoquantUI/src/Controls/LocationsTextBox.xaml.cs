/*
 * User control that shows a location string in its inner LocationText element and shows
 * ShowAllLocationsButton only while that element reports its text as trimmed. The Text dependency
 * property copies each non-null value into LocationText, and a null value leaves the previous text
 * in place.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.Cytoquant.UI.ViewModels;

namespace RenteVik.Cytoquant.UI.Controls
{
    public partial class LocationsTextBox : UserControl
    {
        public LocationsTextBox()
        {
            InitializeComponent();
            // Subscribed once in the constructor and never removed, so the button's visibility
            // follows every later trim change of LocationText.
            LocationText.IsTextTrimmedChanged += LocationText_IsTextTrimmedChanged;
        }

        private void LocationText_IsTextTrimmedChanged(object sender, bool isTextTrimmed)
        {
            if (isTextTrimmed)
            {
                ShowAllLocationsButton.Visibility = Visibility.Visible;
            }
            else
            {
                ShowAllLocationsButton.Visibility = Visibility.Collapsed;
            }
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached("Text", typeof(string), typeof(LocationsTextBox),
            new PropertyMetadata(string.Empty, OnTextChangedCallback));

        /// <summary>
        /// Direct cast: a DataContext of another type throws, and a null DataContext yields null.
        /// </summary>
        public ExtendedTestPlanViewModel ViewModel => (ExtendedTestPlanViewModel)DataContext;


        public static void OnTextChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }

            ((LocationsTextBox)d).LocationText.Text = e.NewValue.ToString();
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}
