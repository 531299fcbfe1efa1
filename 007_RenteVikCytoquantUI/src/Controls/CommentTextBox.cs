/*
 * Wraps a child element named CommentText in a user control and copies each new value of the
 * bindable Text property into it from the change callback.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;

namespace RenteVik.Cytoquant.UI.Controls;

/// <summary>
/// Interaction logic for CommentTextBox.xaml
/// </summary>
public partial class CommentTextBox : UserControl
{
    public MeasurementResultViewModel ViewModel => (MeasurementResultViewModel) DataContext;

    public CommentTextBox()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The empty-string default never raises the callback, so CommentText keeps its markup text
    /// until Text is first set.
    /// </summary>
    public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached
        ("Text", typeof(string), typeof(CommentTextBox), new PropertyMetadata(string.Empty, OnTextChangedCallback));

    public static void OnTextChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Null is ignored, so the previous comment stays shown instead of being cleared.
        if (e.NewValue == null)
        {
            return;
        }
        ((CommentTextBox)d).CommentText.Text = e.NewValue.ToString();
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
