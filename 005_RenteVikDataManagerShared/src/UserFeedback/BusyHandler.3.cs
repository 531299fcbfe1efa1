/*
 * MediatR handlers run a request's work delegate on the thread pool while the main window shows a
 * busy indicator. One variant returns nothing and the other returns a value. The indicator is
 * switched on before the work starts and off in finally. It therefore clears even when the
 * delegate throws or is cancelled, and the exception still reaches the sender. Each request
 * carries the delegate and optional busy text.
 */
using MediatR;
using RenteVik.DataManager.Shared.Services.ActiveWindow;

namespace RenteVik.DataManager.Shared.UserFeedback;

public class BusyHandler : IRequestHandler<BusyRequest>
{
    private readonly IActiveWindow _activeWindow;

    public BusyHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }
    public async Task Handle(BusyRequest request, CancellationToken cancellationToken)
    {
        try
        {
            _activeWindow.mainWindow.SetBusy(true, request.BusyContent);

            // The token given to Task.Run only stops a start that is already cancelled, so the
            // delegate itself must observe the token.
            await Task.Run(async () => await request.Task(cancellationToken).ConfigureAwait(false), cancellationToken);
        }
        finally
        {
            _activeWindow.mainWindow.SetBusy(false);
        }
    }
}

public class BusyHandler<T> : IRequestHandler<BusyRequest<T>, T>
{
    private readonly IActiveWindow _activeWindow;

    public BusyHandler(IActiveWindow activeWindow)
    {
        _activeWindow = activeWindow;
    }
    public async Task<T> Handle(BusyRequest<T> request, CancellationToken cancellationToken)
    {
        try
        {
            _activeWindow.mainWindow.SetBusy(true, request.BusyContent);
            // The delegate's value is returned only after finally has cleared the busy state.
            return await Task.Run(async () => await request.Task(cancellationToken).ConfigureAwait(false), cancellationToken);
        }
        finally
        {
            _activeWindow.mainWindow.SetBusy(false);
        }
    }
}

public class BusyRequest : IRequest
{
    public Func<CancellationToken, Task> Task { get; }
    public string BusyContent { get; }

    public BusyRequest(Func<CancellationToken, Task> task, string busyContent = null)
    {
        Task = task;
        BusyContent = busyContent;
    }
}

public class BusyRequest<T> : IRequest<T>
{
    public Func<CancellationToken, Task<T>> Task { get; }
    public string BusyContent { get; }

    public BusyRequest(Func<CancellationToken, Task<T>> task, string busyContent = null)
    {
        Task = task;
        BusyContent = busyContent;
    }
}
