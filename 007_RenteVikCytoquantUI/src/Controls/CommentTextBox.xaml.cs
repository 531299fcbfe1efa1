/*
 * User control whose Text dependency property is copied into the inner CommentText element on
 * every change; a null value is ignored, so the comment shown before stays visible.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;

namespace RenteVik.Cytoquant.UI.Controls;

public partial class CommentTextBox : UserControl
{
    public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached("Text", typeof(string), typeof(CommentTextBox),
        new PropertyMetadata(string.Empty, OnTextChangedCallback));

    /// <summary>
    /// Direct cast: a DataContext of another type throws, and a null DataContext yields null.
    /// </summary>
    public MeasurementResultViewModel ViewModel => (MeasurementResultViewModel)DataContext;

    public CommentTextBox()
    {
        InitializeComponent();
    }

    public static void OnTextChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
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
