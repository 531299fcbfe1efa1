/*
 * Handles a MediatR ModalUpdateDialogRequest by building a ModalUpdateDialog with the request's
 * texts, hosting it in a fixed-size RadWindow centred on the active window, and returning the
 * dialog's Result as the request's answer.
 */
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using System.Windows;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class ModalUpdateDialogHandler : IRequestHandler<ModalUpdateDialogRequest, MessageBoxResult>
{
    private IActiveWindow _activeWindow;

    // Standard values.
    private const int _WIDTH = 496;
    /// <summary>
    /// Width 496 with ResizeMode NoResize keeps every such dialog the same width, while MinHeight
    /// only sets a lower bound on its height.
    /// </summary>
    private const int _MIN_HEIGHT = 234;


    public ModalUpdateDialogHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }

    public Task<MessageBoxResult> Handle(ModalUpdateDialogRequest request, CancellationToken cancellationToken)
    {
        ModalUpdateDialog? dialog = null;

        this.InvokeOnUIThread(() =>
        {
            dialog = new ModalUpdateDialog(request.Message, request.ConfirmText, request.DenyText);

            // Create the new form window.
            RadWindow window = new()
            {
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Content = dialog,
                Header = request.Title,
                Owner = _activeWindow.ActiveWindow_,
                Width = _WIDTH,
                MinHeight = _MIN_HEIGHT,
                ResizeMode = ResizeMode.NoResize
            };

            window.ShowDialog();
        });
        // Result is read after InvokeOnUIThread returns; if the dialog was never created, None is
        // returned.
        return Task.FromResult(dialog?.Result ?? MessageBoxResult.None);
    }
}
