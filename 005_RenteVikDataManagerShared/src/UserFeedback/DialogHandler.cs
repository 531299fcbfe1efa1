/*
 * Answers a DialogRequest with Yes or No from a modal Telerik RadWindow. On the UI thread it
 * builds a fixed, non-movable window holding a ModalWarningDialog or ModalDialog. It owns the
 * window to the active window and reads the dialog's Result, then folds that result to Yes or No.
 */
using System.Windows;
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class DialogHandler : IRequestHandler<DialogRequest, MessageBoxResult>
    {
        readonly IActiveWindow _activeWindow;
        const int _WIDTH = 496;
        const int _MIN_HEIGHT = 274;

        public DialogHandler(IActiveWindow activeWindow)
        {
            _activeWindow = activeWindow;
        }

        public Task<MessageBoxResult> Handle(DialogRequest request, CancellationToken cancellationToken)
        {
            // Starts as No, so if the lambda does not assign a result the caller gets No.
            var result = MessageBoxResult.No;

            this.InvokeOnUIThread(() =>
            {
                var popup = new RadWindow
                {
                    Width = _WIDTH,
                    MinHeight = _MIN_HEIGHT,
                    CanMove = false,
                    ResizeMode = System.Windows.ResizeMode.NoResize,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };

                IDialog dialog;
                // Warning selects the warning variant; both receive the same message and button
                // texts.
                if (request.Warning)
                    dialog = new ModalWarningDialog(request.Message, request.ConfirmText, request.DenyText);
                else
                    dialog = new ModalDialog(request.Message, request.ConfirmText, request.DenyText);

                if (popup.IsVisible)
                {
                    result = MessageBoxResult.No;
                    return;
                }

                popup.Owner = _activeWindow.ActiveWindow_;
                popup.Content = dialog;
                popup.Header = request.Title;

                // ShowDialog blocks until the window closes, so dialog.Result is read only after a
                // button has set it.
                popup.ShowDialog();

                result = dialog.Result;
            });

            // OK and Yes become Yes; No, Cancel and None become No, so the returned value is only
            // ever Yes or No.
            return Task.FromResult(result is MessageBoxResult.OK or MessageBoxResult.Yes
                ? MessageBoxResult.Yes
                : MessageBoxResult.No);
        }
    }
}
