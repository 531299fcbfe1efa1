/*
 * Handles BusyRequest<T>: marks the main window busy with the request's text, runs the delegate on
 * the thread pool and returns its result.
 */
using MediatR;
using RenteVik.DataManager.Shared.Services.ActiveWindow;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class BusyHandler<T> : IRequestHandler<BusyRequest<T>, T>
    {
        readonly IActiveWindow _activeWindow;

        public BusyHandler(IActiveWindow activeWindow)
        {
            _activeWindow = activeWindow;
        }

        public async Task<T> Handle(BusyRequest<T> request, CancellationToken cancellationToken)
        {
            try
            {
                _activeWindow.MainWindow.SetBusy(true, request.BusyContent);
                return await Task.Run(async () => await request.Task.Invoke(cancellationToken).ConfigureAwait(false), cancellationToken);
            }
            finally
            {
                // Runs even when the delegate throws or is cancelled, so the window is not left
                // marked busy.
                _activeWindow.MainWindow.SetBusy(false, null);
            }
        }
    }
}
