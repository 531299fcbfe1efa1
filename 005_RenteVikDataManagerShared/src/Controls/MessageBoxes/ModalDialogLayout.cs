/*
 * Provides a reusable dialog frame whose cancel, deny and confirm actions, button texts, styles
 * and icon are set through dependency properties. The constructor gives all three actions one
 * shared command that closes the modal, so a dialog works without any bindings. Assigning an
 * action command runs a change callback that, while keyboard shortcuts are enabled, binds the new
 * command to Escape or Enter, and otherwise clears the control's input bindings. On load the
 * control takes focus and passes it on.
 */
using RenteVik.DataManager.Shared.Extensions;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public class ModalDialogLayout : ContentControl
{
    public static readonly DependencyProperty CancelTextProperty =
        DependencyProperty.Register(nameof(CancelText), typeof(string), typeof(ModalDialogLayout));

    /// <summary>
    /// Registered with CancelChanged, so each new cancel command is bound to Escape while shortcuts
    /// are enabled.
    /// </summary>
    public static readonly DependencyProperty CancelCommandProperty =
        DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(ModalDialogLayout),
            new PropertyMetadata(CancelChanged));

    public static readonly DependencyProperty DenyTextProperty =
        DependencyProperty.Register(nameof(DenyText), typeof(string), typeof(ModalDialogLayout));

    /// <summary>
    /// Uses the same CancelChanged callback as the cancel command, so the deny command is also
    /// bound to Escape.
    /// </summary>
    public static readonly DependencyProperty DenyCommandProperty =
        DependencyProperty.Register(nameof(DenyCommand), typeof(ICommand), typeof(ModalDialogLayout),
            new PropertyMetadata(CancelChanged));

    public static readonly DependencyProperty DenyStyleProperty =
        DependencyProperty.Register(nameof(DenyStyle), typeof(Style), typeof(ModalDialogLayout));

    public static readonly DependencyProperty ConfirmTextProperty =
        DependencyProperty.Register(nameof(ConfirmText), typeof(string), typeof(ModalDialogLayout));

    /// <summary>
    /// ConfirmCommandChanged binds each new confirm command to Enter instead of Escape.
    /// </summary>
    public static readonly DependencyProperty ConfirmCommandProperty =
        DependencyProperty.Register(nameof(ConfirmCommand), typeof(ICommand), typeof(ModalDialogLayout),
            new PropertyMetadata(ConfirmCommandChanged));

    public static readonly DependencyProperty ConfirmStyleProperty =
        DependencyProperty.Register(nameof(ConfirmStyle), typeof(Style), typeof(ModalDialogLayout));

    public static readonly DependencyProperty ModalIconDataProperty =
        DependencyProperty.Register(nameof(ModalIconData), typeof(Geometry),
            typeof(ModalDialogLayout));

    public static readonly DependencyProperty ModalIconBrushProperty =
        DependencyProperty.Register(nameof(ModalIconBrush), typeof(Brush), typeof(ModalDialogLayout));

    public static readonly DependencyProperty ModalIconMarginProperty =
        DependencyProperty.Register(nameof(ModalIconMargin), typeof(Thickness), typeof(ModalDialogLayout));

    /// <summary>
    /// Defaults to true, so the constructor's command assignments add the Escape and Enter
    /// bindings. The flag is read only inside the command callbacks, and changing it alone adds or
    /// removes nothing, so it has to be set before the commands it should affect.
    /// </summary>
    public static readonly DependencyProperty IsKeyboardShortcutsEnabledProperty =
        DependencyProperty.Register(nameof(IsKeyboardShortcutsEnabled), typeof(bool), typeof(ModalDialogLayout),
            new PropertyMetadata(true));

    public ModalDialogLayout()
    {
        // One command instance is shared by all three actions. Each assignment below fires its
        // change callback, because the registered default for these properties is null.
        var closeCommand = new DelegateCommand(_ => Close());
        CancelCommand = closeCommand;
        DenyCommand = closeCommand;
        ConfirmCommand = closeCommand;
        Loaded += OnLoaded;
    }

    public string CancelText
    {
        get => (string)GetValue(CancelTextProperty);
        set => SetValue(CancelTextProperty, value);
    }

    public ICommand CancelCommand
    {
        get => (ICommand)GetValue(CancelCommandProperty);
        set => SetValue(CancelCommandProperty, value);
    }

    public string DenyText
    {
        get => (string)GetValue(DenyTextProperty);
        set => SetValue(DenyTextProperty, value);
    }

    public ICommand DenyCommand
    {
        get => (ICommand)GetValue(DenyCommandProperty);
        set => SetValue(DenyCommandProperty, value);
    }

    public Style DenyStyle
    {
        get => (Style)GetValue(DenyStyleProperty);
        set => SetValue(DenyStyleProperty, value);
    }

    public string ConfirmText
    {
        get => (string)GetValue(ConfirmTextProperty);
        set => SetValue(ConfirmTextProperty, value);
    }

    public ICommand ConfirmCommand
    {
        get => (ICommand)GetValue(ConfirmCommandProperty);
        set => SetValue(ConfirmCommandProperty, value);
    }

    public Style ConfirmStyle
    {
        get => (Style)GetValue(ConfirmStyleProperty);
        set => SetValue(ConfirmStyleProperty, value);
    }

    public Geometry ModalIconData
    {
        get => (Geometry)GetValue(ModalIconDataProperty);
        set => SetValue(ModalIconDataProperty, value);
    }

    public Brush ModalIconBrush
    {
        get => (Brush)GetValue(ModalIconBrushProperty);
        set => SetValue(ModalIconBrushProperty, value);
    }

    public Thickness ModalIconMargin
    {
        get => (Thickness)GetValue(ModalIconMarginProperty);
        set => SetValue(ModalIconMarginProperty, value);
    }

    public bool IsKeyboardShortcutsEnabled
    {
        get => (bool)GetValue(IsKeyboardShortcutsEnabledProperty);
        set => SetValue(IsKeyboardShortcutsEnabledProperty, value);
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        // Focusing the layout first gives MoveFocus a starting point, and Next then moves focus on
        // to the following focusable element.
        Focus();
        MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    private void Close()
    {
        this.CloseModal();
    }

    /// <summary>
    /// The new command is handed to AddCommandBinding with Escape. When shortcuts are off, every
    /// input binding on the dialog is cleared, including an Enter binding added for the confirm
    /// command.
    /// </summary>
    private static void CancelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var dialog = (ModalDialogLayout)d;
        if (dialog.IsKeyboardShortcutsEnabled)
            d.AddCommandBinding(e, new KeyGesture(Key.Escape));
        else
            dialog.InputBindings.Clear();
    }

    /// <summary>
    /// Same pattern with Enter. For example, setting ConfirmCommand while the flag is false also
    /// clears the Escape bindings made for cancel and deny.
    /// </summary>
    private static void ConfirmCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var dialog = (ModalDialogLayout)d;
        if (dialog.IsKeyboardShortcutsEnabled)
            d.AddCommandBinding(e, new KeyGesture(Key.Enter));
        else
            dialog.InputBindings.Clear();
    }
}
