/*
 * Answers a ModalWindowsAlertRequest by showing a ModalWindowsAlert inside a fixed-width,
 * non-resizable Telerik window. The window is owned by the main window from IActiveWindow, and the
 * handler returns the button the user chose.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using Telerik.Windows.Controls;
using Window = System.Windows.Window;
using MessageBoxResult = System.Windows.MessageBoxResult;
using ResizeMode = System.Windows.ResizeMode;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class ModalWindowsAlertHandler : IRequestHandler<ModalWindowsAlertRequest, MessageBoxResult> {
    private readonly IActiveWindow _activeWindow;

    private const int _WIDTH = 496;
    private const int _MIN_HEIGHT = 234;

    public ModalWindowsAlertHandler(IActiveWindow activeWindow) {
        _activeWindow = activeWindow;
    }

    public Task<MessageBoxResult> Handle(ModalWindowsAlertRequest request, CancellationToken cancellationToken) {
        // The variable is declared outside the UI-thread delegate so the result can be read after
        // it runs.
        IDialog dialog = null;

        // Required since the modal must be handled in the UI thread and requests are not issued in that thread.
        this.InvokeOnUIThread(() => {
            dialog = new ModalWindowsAlert(request.Message, request.ConfirmText, request.DenyText);
            var window = new RadWindow {
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                Content = dialog,
                Header = request.Title,
                Owner = _activeWindow.activeWindow,
                Width = _WIDTH,
                MinHeight = _MIN_HEIGHT,
                ResizeMode = ResizeMode.NoResize
            };
            window.ShowDialog();
        });

        // The result is read after InvokeOnUIThread returns. A dialog that is still null, or a
        // null Result, becomes No.
        return Task.FromResult(dialog?.Result ?? MessageBoxResult.No);
    }
}
