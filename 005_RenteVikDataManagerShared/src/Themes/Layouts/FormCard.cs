using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RenteVik.DataManager.Shared.Themes.Layouts
{
    /// <summary>
    /// Content control for form cards. The header, collapse icon and extra header areas are driven
    /// by the dependency properties below.
    /// </summary>
    public class FormCard : ContentControl
    {
        /// <summary>
        /// The default is zero thickness, so the border sits flush unless a margin is set.
        /// </summary>
        public static readonly DependencyProperty BorderMarginProperty = DependencyProperty.Register("BorderMargin", typeof(Thickness), typeof(FormCard), new PropertyMetadata(new Thickness(0.0)));
        public Thickness BorderMargin
        {
            get { return (Thickness)GetValue(BorderMarginProperty); }
            set { SetValue(BorderMarginProperty, value); }
        }

        public static readonly DependencyProperty CardHeaderTextProperty = DependencyProperty.Register("CardHeaderText", typeof(String), typeof(FormCard));

        /// <summary>
        /// Indicates the text to be displayed in the header of the card.
        /// </summary>
        public string CardHeaderText
        {
            get { return (string)GetValue(CardHeaderTextProperty); }
            set { SetValue(CardHeaderTextProperty, value); }
        }

        /// <summary>
        /// The default brush is looked up once, when the type is first initialised. Later changes
        /// to BlackBrush don't reach cards that rely on the default. If the resource is missing,
        /// TryFindResource returns null.
        /// </summary>
        public static readonly DependencyProperty CardHeaderForegroundProperty = DependencyProperty.Register("CardHeaderForeground", typeof(Brush), typeof(FormCard), new UIPropertyMetadata(Application.Current.TryFindResource("BlackBrush")));

        /// <summary>
        /// Indicates the text color to be displayed in the header of the card.
        /// </summary>
        public Brush CardHeaderForeground
        {
            get { return (Brush)GetValue(CardHeaderForegroundProperty); }
            set { SetValue(CardHeaderForegroundProperty, value); }
        }

        /// <summary>
        /// Uses the same one-time lookup as the header brush, taken from the FormWidth resource, so
        /// later changes to that resource don't resize existing defaults.
        /// </summary>
        public static readonly DependencyProperty CardWidthProperty = DependencyProperty.Register("CardWidth", typeof(Double), typeof(FormCard), new UIPropertyMetadata(Application.Current.TryFindResource("FormWidth")));

        /// <summary>
        /// Indicates the width of the card.
        /// </summary>
        public double CardWidth
        {
            get { return (double)GetValue(CardWidthProperty); }
            set { SetValue(CardWidthProperty, value); }
        }

        /// <summary>
        /// The default is 24 on every side.
        /// </summary>
        public static readonly DependencyProperty CardPaddingProperty = DependencyProperty.Register("CardPadding", typeof(Thickness), typeof(FormCard), new UIPropertyMetadata(new Thickness(24)));

        /// <summary>
        /// Indicates the padding of the card.
        /// </summary>
        public Thickness CardPadding
        {
            get { return (Thickness)GetValue(CardPaddingProperty); }
            set { SetValue(CardPaddingProperty, value); }
        }

        /// <summary>
        /// Changes are only reported through IsCollapsedChanged. This class hides nothing by
        /// itself, so the control that uses the card must react to the event.
        /// </summary>
        public static readonly DependencyProperty IsCollapsedProperty = DependencyProperty.Register("IsCollapsed", typeof(Boolean), typeof(FormCard), new PropertyMetadata(false, OnIsCollapsedPropertyChanged));

        /// <summary>
        /// Indicates whether or not the card should be collapsed.
        /// </summary>
        public bool IsCollapsed
        {
            get { return (bool)GetValue(IsCollapsedProperty); }
            set { SetValue(IsCollapsedProperty, value); }
        }

        /// <summary>
        /// When the IsCollapsedProperty is changed, call the event to be handled in the card using the control.
        /// </summary>
        public event DependencyPropertyChangedEventHandler IsCollapsedChanged;

        /// <summary>
        /// Invoke the local IsCollapsedChanged and raise a new DependencyPropertyChanged event.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void OnIsCollapsedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The card is passed as the sender, together with the old and new values from WPF.
            if (d is FormCard card)
                card.IsCollapsedChanged?.Invoke(d, e);
        }

        /// <summary>
        /// Hidden, unlike Collapsed, still reserves the icon's layout space.
        /// </summary>
        public static readonly DependencyProperty CollapseIconVisibilityProperty = DependencyProperty.Register("CollapseIconVisibility", typeof(Visibility), typeof(FormCard), new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Indicates whether or not a card should have a collapse icon. Some pages require this feature, while others don't.
        /// </summary>
        public Visibility CollapseIconVisibility
        {
            get { return (Visibility)GetValue(CollapseIconVisibilityProperty); }
            set { SetValue(CollapseIconVisibilityProperty, value); }
        }

        public static readonly DependencyProperty HeaderContentProperty = DependencyProperty.Register("HeaderContent", typeof(ContentControl), typeof(FormCard));

        /// <summary>
        /// Content of the upper header of the card.
        /// </summary>
        public object HeaderContent
        {
            get { return GetValue(HeaderContentProperty); }
            set { SetValue(HeaderContentProperty, value); }
        }

        /// <summary>
        /// The default is Hidden, which keeps the header's space even when the header isn't shown.
        /// </summary>
        public static readonly DependencyProperty HeaderContentVisibilityProperty = DependencyProperty.Register("HeaderContentVisibility", typeof(Visibility), typeof(FormCard), new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Indicates whether or not the header should have a header. Some pages require a header, while others don't.
        /// </summary>
        public Visibility HeaderContentVisibility
        {
            get { return (Visibility)GetValue(HeaderContentVisibilityProperty); }
            set { SetValue(HeaderContentVisibilityProperty, value); }
        }

        public static readonly DependencyProperty ChartHeaderContentProperty = DependencyProperty.Register("ChartHeaderContent", typeof(ContentControl), typeof(FormCard));

        /// <summary>
        /// Content of the chart header of the card.
        /// </summary>
        public object ChartHeaderContent
        {
            get { return GetValue(ChartHeaderContentProperty); }
            set { SetValue(ChartHeaderContentProperty, value); }
        }

        /// <summary>
        /// Uses the same Hidden default as the other visibility properties, so the space stays
        /// reserved until this is set to Collapsed.
        /// </summary>
        public static readonly DependencyProperty ChartHeaderContentVisibilityProperty = DependencyProperty.Register("ChartHeaderContentVisibility", typeof(Visibility), typeof(FormCard), new PropertyMetadata(Visibility.Hidden));

        /// <summary>
        /// Indicates whether or not a card should have chart header. Some pages require a chart header, while others don't.
        /// </summary>
        public Visibility ChartHeaderContentVisibility
        {
            get { return (Visibility)GetValue(ChartHeaderContentVisibilityProperty); }
            set { SetValue(ChartHeaderContentVisibilityProperty, value); }
        }
    }
}
