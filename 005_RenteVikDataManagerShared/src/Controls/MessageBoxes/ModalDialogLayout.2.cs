/*
 * Lays out a modal dialog with cancel, deny and confirm actions, an icon and button styles, all
 * exposed as dependency properties. The constructor puts one shared command into all three command
 * slots, and that command closes the modal through CloseModal, so a dialog that sets no commands
 * still closes from any of its actions. Each time a command property changes, its callback
 * attaches a key gesture: Escape for cancel and deny, Enter for confirm. When the dialog loads,
 * keyboard focus is moved into it.
 */
using RenteVik.DataManager.Shared.Extensions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes
{
    public class ModalDialogLayout : ContentControl
    {
        public static readonly DependencyProperty CancelTextProperty = DependencyProperty.Register(nameof(CancelText), typeof(string), typeof(ModalDialogLayout));
        /// <summary>
        /// Cancel and Deny both register CancelChanged, so a new value for either of them is tied
        /// to Escape.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty = DependencyProperty.Register(nameof(CancelCommand), typeof(ICommand), typeof(ModalDialogLayout), new PropertyMetadata(CancelChanged));
        public static readonly DependencyProperty DenyTextProperty = DependencyProperty.Register(nameof(DenyText), typeof(string), typeof(ModalDialogLayout));
        /// <summary>
        /// Shares CancelChanged with CancelCommand, so a deny command gets the Escape gesture
        /// rather than a key of its own.
        /// </summary>
        public static readonly DependencyProperty DenyCommandProperty = DependencyProperty.Register(nameof(DenyCommand), typeof(ICommand), typeof(ModalDialogLayout), new PropertyMetadata(CancelChanged));
        public static readonly DependencyProperty DenyStyleProperty = DependencyProperty.Register(nameof(DenyStyle), typeof(Style), typeof(ModalDialogLayout));
        public static readonly DependencyProperty ConfirmTextProperty = DependencyProperty.Register(nameof(ConfirmText), typeof(string), typeof(ModalDialogLayout));
        /// <summary>
        /// ConfirmCommandChanged attaches the Enter gesture whenever the confirm command is
        /// replaced.
        /// </summary>
        public static readonly DependencyProperty ConfirmCommandProperty = DependencyProperty.Register(nameof(ConfirmCommand), typeof(ICommand), typeof(ModalDialogLayout), new PropertyMetadata(ConfirmCommandChanged));
        public static readonly DependencyProperty ConfirmStyleProperty = DependencyProperty.Register(nameof(ConfirmStyle), typeof(Style), typeof(ModalDialogLayout));
        public static readonly DependencyProperty ModalIconDataProperty = DependencyProperty.Register(nameof(ModalIconData), typeof(Geometry), typeof(ModalDialogLayout));
        public static readonly DependencyProperty ModalIconBrushProperty = DependencyProperty.Register(nameof(ModalIconBrush), typeof(Brush), typeof(ModalDialogLayout));
        public static readonly DependencyProperty ModalIconMarginProperty = DependencyProperty.Register(nameof(ModalIconMargin), typeof(Thickness), typeof(ModalDialogLayout));
        /// <summary>
        /// Defaults to true. It is read only inside the command change callbacks and has no
        /// callback of its own, so a change to it takes effect at the next command assignment, not
        /// at once.
        /// </summary>
        public static readonly DependencyProperty IsKeyboardShortcutsEnabledProperty = DependencyProperty.Register(nameof(IsKeyboardShortcutsEnabled), typeof(bool), typeof(ModalDialogLayout), new PropertyMetadata(true));


        public ModalDialogLayout()
        {
            // One command instance serves all three actions, and each of them runs Close.
            var closeCommand = new DelegateCommand(_ => Close());

            // These are local values, so they fire the change callbacks as each property goes from
            // null to a command. Escape and Enter are registered during construction, while
            // IsKeyboardShortcutsEnabled still holds its default of true. A command set later from
            // markup or a binding replaces this value and fires the callback again.
            CancelCommand = closeCommand;
            DenyCommand = closeCommand;
            ConfirmCommand = closeCommand;

            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // Focus lands on the dialog first and is then passed to the next element in traversal
            // order, so key presses start inside the dialog instead of wherever focus was before
            // it opened.
            Focus();
            MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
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

        private void Close()
        {
            this.CloseModal();
        }

        private static void CancelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ModalDialogLayout)d;

            // The flag is checked on each change. When it is on, the change args, which hold the
            // old and the new command, go to AddCommandBinding together with the Escape gesture.
            if (control.IsKeyboardShortcutsEnabled)
            {
                d.AddCommandBinding(e, new KeyGesture(Key.Escape));
            }
            else
            {
                // With shortcuts off this empties the whole InputBindings collection, which also
                // drops the Enter binding added by the confirm callback.
                control.InputBindings.Clear();
            }
        }

        private static void ConfirmCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (ModalDialogLayout)d;

            if (control.IsKeyboardShortcutsEnabled)
            {
                // Follows the same pattern as CancelChanged, with Enter as the gesture.
                d.AddCommandBinding(e, new KeyGesture(Key.Enter));
            }
            else
            {
                // Clears every input binding here as well, the Escape one included.
                control.InputBindings.Clear();
            }
        }
    }
}
