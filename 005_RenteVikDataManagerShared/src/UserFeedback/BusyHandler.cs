/*
 * Same flow as BusyHandler<T> for work with no result: busy on, delegate run via Task.Run, busy
 * off.
 */
using MediatR;
using RenteVik.DataManager.Shared.Services.ActiveWindow;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class BusyHandler : IRequestHandler<BusyRequest>
    {
        readonly IActiveWindow _activeWindow;

        public BusyHandler(IActiveWindow activeWindow)
        {
            _activeWindow = activeWindow;
        }

        public async Task Handle(BusyRequest request, CancellationToken cancellationToken)
        {
            try
            {
                _activeWindow.MainWindow.SetBusy(true, request.BusyContent);
                // The token given to Task.Run only stops the delegate from starting if already
                // cancelled; after that, the delegate must watch the token itself.
                await Task.Run(async () => await request.Task.Invoke(cancellationToken).ConfigureAwait(false), cancellationToken);
            }
            finally
            {
                _activeWindow.MainWindow.SetBusy(false, null);
            }
        }
    }
}
