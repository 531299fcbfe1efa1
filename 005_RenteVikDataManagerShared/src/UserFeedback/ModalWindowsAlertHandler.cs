/*
 * Handles ModalWindowsAlertRequest the same way ModalUpdateDialogHandler handles its request, but
 * hosts a ModalWindowsAlert: the alert is built inside InvokeOnUIThread, shown in a RadWindow
 * owned by the active window, and its Result is returned to the sender.
 */
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using System.Windows;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback;

/// <summary>
/// Same fields as ModalUpdateDialogRequest, but a distinct type, so MediatR routes it to this
/// handler and not to the update dialog handler.
/// </summary>
public record ModalWindowsAlertRequest(string Message, string Title, string? ConfirmText = null, string? DenyText = null) : IRequest<MessageBoxResult>;
public class ModalWindowsAlertHandler : IRequestHandler<ModalWindowsAlertRequest, MessageBoxResult> 
{
    private IActiveWindow _activeWindow;

    // Standard values.
    private const int _WIDTH = 496;
    private const int _MIN_HEIGHT = 234;


    public ModalWindowsAlertHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }

    public Task<MessageBoxResult> Handle(ModalWindowsAlertRequest request, CancellationToken cancellationToken)
    {
        ModalWindowsAlert? dialog = null;

        this.InvokeOnUIThread(() =>
        {
            dialog = new ModalWindowsAlert(request.Message, request.ConfirmText, request.DenyText);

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

        // Falls back to None when the alert was never created.
        return Task.FromResult(dialog?.Result ?? MessageBoxResult.None);
    }
}
