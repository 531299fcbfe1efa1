/*
 * Shows a bindable Text value in the child LocationText and reveals ShowAllLocationsButton only
 * while LocationText reports that its text is trimmed.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.UI.ViewModels;

namespace RenteVik.Cytoquant.UI.Controls;

/// <summary>
/// Interaction logic for LocationsTextBox.xaml
/// </summary>
public partial class LocationsTextBox : UserControl
{
    public ExtendedTestPlanViewModel ViewModel => (ExtendedTestPlanViewModel)DataContext;

    public LocationsTextBox()
    {
        InitializeComponent();
        // The subscription must follow InitializeComponent, because LocationText is created there.
        this.LocationText.IsTextTrimmedChanged += LocationText_IsTextTrimmedChanged;
    }

    private void LocationText_IsTextTrimmedChanged(object sender, bool isTextTrimmed)
    {
        if (isTextTrimmed)
        {
            ShowAllLocationsButton.Visibility = Visibility.Visible;
        }
        else
        {
            // Collapsed rather than Hidden, so the button also gives up its layout space.
            ShowAllLocationsButton.Visibility = Visibility.Collapsed;
        }
    }

    public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached
        ("Text", typeof(string), typeof(LocationsTextBox), new PropertyMetadata(string.Empty, OnTextChangedCallback));

    /// <summary>
    /// Unlike CommentTextBox, null becomes an empty string and clears the shown text.
    /// </summary>
    public static void OnTextChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((LocationsTextBox)d).LocationText.Text = e.NewValue?.ToString() ?? string.Empty;
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
