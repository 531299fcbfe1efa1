/*
 * Asks the user a question in a modal dialog through MediatR. On the UI thread, the handler builds
 * a fixed-size, non-movable RadWindow owned by the active window and fills it with either warning
 * or normal dialog content. It then blocks in ShowDialog until the window closes and reads the
 * dialog's Result. Any answer collapses to Yes or No.
 */
using System.Windows;
using MediatR;
using RenteVik.DataManager.Shared.Controls.MessageBoxes;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class DialogHandler : IRequestHandler<DialogRequest, MessageBoxResult>
{
    private readonly IActiveWindow _activeWindow;
    private const int _WIDTH = 496;
    private const int _MIN_HEIGHT = 274;

    public DialogHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }
    public Task<MessageBoxResult> Handle(DialogRequest request, CancellationToken cancellationToken)
    {
        // No stays the answer if the UI-thread delegate returns without setting a result.
        var result = MessageBoxResult.No;
        // The result is read after this call, so the call must run the delegate to completion
        // before it returns.
        this.InvokeOnUIThread(() =>
        {
            var radWindow = new RadWindow
            {
                Width = _WIDTH,
                MinHeight = _MIN_HEIGHT,
                CanMove = false,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };

            IDialog dialog;
            if (request.Warning)
            {
                dialog = new ModalWarningDialog(request.Message, request.ConfirmText, request.DenyText);
            }
            else
            {
                dialog = new ModalDialog(request.Message, request.ConfirmText, request.DenyText);
            }

            if (radWindow.IsVisible)
            {
                result = MessageBoxResult.No;
                return;
            }


            radWindow.Owner = _activeWindow.activeWindow;
            radWindow.Content = dialog;
            radWindow.Header = request.Title;

            radWindow.ShowDialog();

            // Whatever the dialog content stored before its window closed, or its default if
            // nothing was chosen.
            result = dialog.Result;
        });

        // Yes and OK both become Yes; Cancel, None and No become No.
        return result is MessageBoxResult.Yes or MessageBoxResult.OK ? Task.FromResult(MessageBoxResult.Yes) : Task.FromResult(MessageBoxResult.No);
    }
}

public class DialogRequest : IRequest<MessageBoxResult>
{
    public string Message { get; set; }
    public string Title { get; set; }
    public string ConfirmText { get; set; }
    public string DenyText { get; set; }
    public bool Warning { get; set; }

    public DialogRequest(
        string message,
        string title,
        string confirmText,
        string denyText = null,
        bool warning = false)
    {
        Message = message;
        Title = title;
        ConfirmText = confirmText;
        DenyText = denyText;
        Warning = warning;
    }
}
