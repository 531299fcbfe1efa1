/*
 * Shows a ModalErrorDialog in a modal RadWindow owned by the active window and returns the
 * dialog's Result. The window is built on the UI thread with a fixed width and no resizing.
 */
using System.Windows;
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class ModalErrorDialogHandler : IRequestHandler<ModalErrorDialogRequest, MessageBoxResult>
    {
        readonly IActiveWindow _activeWindow;
        const int _WIDTH = 496;
        const int _MIN_HEIGHT = 234;

        public ModalErrorDialogHandler(IActiveWindow activeWindow)
        {
            _activeWindow = activeWindow;
        }

        public Task<MessageBoxResult> Handle(ModalErrorDialogRequest request, CancellationToken cancellationToken)
        {
            // Declared outside the lambda so its result can be read after InvokeOnUIThread; it
            // stays null if the lambda never ran.
            ModalErrorDialog? dialog = null;

            this.InvokeOnUIThread(() =>
            {
                dialog = new ModalErrorDialog(request.Message, request.ConfirmText, request.DenyText);

                var popup = new RadWindow
                {
                    WindowStartupLocation = WindowStartupLocation.CenterOwner,
                    Content = dialog,
                    Header = request.Title,
                    Owner = _activeWindow.ActiveWindow_,
                    Width = _WIDTH,
                    MinHeight = _MIN_HEIGHT,
                    ResizeMode = System.Windows.ResizeMode.NoResize,
                };
                popup.ShowDialog();
            });

            // Unlike DialogHandler, Result is returned unmapped, so OK or Cancel reach the caller
            // as they are; a null dialog gives No.
            return Task.FromResult(dialog?.Result ?? MessageBoxResult.No);
        }
    }
}
