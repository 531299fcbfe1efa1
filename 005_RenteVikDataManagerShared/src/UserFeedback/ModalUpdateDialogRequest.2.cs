/*
 * Shows the update dialog modally through MediatR. On the UI thread, the handler places the dialog
 * in a non-resizable RadWindow owned by the active window and waits in ShowDialog. Unlike the
 * general dialog handler, it returns the dialog's Result unchanged and leaves the window movable.
 */
using System.Windows;
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback;

public record ModalUpdateDialogRequest(string Message, string Title, string ConfirmText = null, string DenyText = null) : IRequest<MessageBoxResult> { }

public class ModalUpdateDialogHandler : IRequestHandler<ModalUpdateDialogRequest, MessageBoxResult>
{
    private readonly IActiveWindow _activeWindow;
    private const int _WIDTH = 496;
    private const int _MIN_HEIGHT = 234;

    public ModalUpdateDialogHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }

    public Task<MessageBoxResult> Handle(ModalUpdateDialogRequest request, CancellationToken cancellationToken)
    {
        // Stays null if the UI-thread delegate never ran, so the handler then answers No.
        IDialog dialog = null;
        this.InvokeOnUIThread(() =>
        {
            dialog = new ModalUpdateDialog(request.Message, request.ConfirmText, request.DenyText);

            var radWindow = new RadWindow
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = dialog,
                Header = request.Title,
                Owner = _activeWindow.activeWindow,
                Width = _WIDTH,
                MinHeight = _MIN_HEIGHT,
                ResizeMode = ResizeMode.NoResize,
            };

            radWindow.ShowDialog();
        });

        // Read only after InvokeOnUIThread returns, which relies on the dialog having already
        // closed.
        return Task.FromResult(dialog?.Result ?? MessageBoxResult.No);
    }
}
