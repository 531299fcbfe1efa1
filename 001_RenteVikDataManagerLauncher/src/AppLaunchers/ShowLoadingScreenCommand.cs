/*
 * Keeps a loading window on its own UI thread while a follow-up request runs. The launcher window
 * is hidden first, the follow-up is sent and awaited, then the launcher is closed and the loading
 * window is closed.
 */
using MediatR;
using RenteVik.DataManager.Launcher.Views;
using System.Linq;
using System.Threading;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public record ShowLoadingScreenCommand(IRequest Followup) : IRequest;

public class ShowLoadingScreenHandler : IRequestHandler<ShowLoadingScreenCommand>
{
    private IMediator _mediator;
    private LoadingScreen _window;

    public ShowLoadingScreenHandler(IMediator mediator)
    {
        _mediator = mediator;
    }

    public async Task Handle(ShowLoadingScreenCommand request, CancellationToken cancellationToken)
    {
        // Without this flag, SetResult could run the awaiting code on the loading thread.
        var windowShown = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        Thread thread = new Thread(() =>
        {
            _window = new LoadingScreen();
            // Closing the window stops this thread's dispatcher loop, so the thread can end.
            _window.Closed += (sender, args) => _window.Dispatcher.InvokeShutdown();
            _window.Show();
            windowShown.SetResult(true);

            System.Windows.Threading.Dispatcher.Run();
        });

        // WPF windows need an STA thread.
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();

        System.Windows.Application.Current.Windows.OfType<Views.Launcher>().SingleOrDefault()?.Hide();
        await _mediator.Send(request.Followup, cancellationToken);
        System.Windows.Application.Current.Windows.OfType<Views.Launcher>().SingleOrDefault()?.Close();
        // _window is set on the other thread, so it is only read after this completes.
        await windowShown.Task;
        await _window.Dispatcher.InvokeAsync(() => _window.Close());
    }
}
