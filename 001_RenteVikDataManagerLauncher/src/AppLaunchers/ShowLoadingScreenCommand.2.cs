/*
 * Runs a follow-up request while a loading window shows on its own STA thread. The launcher window
 * is hidden before the follow-up and closed after it, then the loading window is closed through
 * its own dispatcher.
 */
using System.Threading;
using MediatR;
using RenteVik.DataManager.Launcher.Views;
using System.Windows;
using System.Windows.Threading;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

public record ShowLoadingScreenCommand(IRequest Followup) : IRequest;


public class ShowLoadingScreenHandler : IRequestHandler<ShowLoadingScreenCommand>
{
    private readonly IMediator _mediator;
    private LoadingScreen _window = null!;

    public ShowLoadingScreenHandler(IMediator mediator)
    {
        _mediator = mediator;
    }

    public async Task Handle(ShowLoadingScreenCommand request, CancellationToken cancellationToken)
    {
        // RunContinuationsAsynchronously keeps the awaiting code off the loading thread when
        // SetResult fires before Dispatcher.Run.
        var windowReady = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        var newWindowThread = new Thread(() =>
        {
            _window = new LoadingScreen();
            // Shutting down the dispatcher when the window closes lets Dispatcher.Run return, so
            // the thread can end.
            _window.Closed += (sender, args) => _window.Dispatcher.InvokeShutdown();
            _window.Show();
            windowReady.SetResult();
            Dispatcher.Run();
        });
        newWindowThread.SetApartmentState(ApartmentState.STA);
        newWindowThread.Start();

        (Application.Current.Windows.OfType<Views.Launcher>().SingleOrDefault())?.Hide();

        await _mediator.Send(request.Followup, cancellationToken);

        (Application.Current.Windows.OfType<Views.Launcher>().SingleOrDefault())?.Close();
        // Ensures _window has been assigned before its dispatcher is used.
        await windowReady.Task;
        _window.Dispatcher.Invoke(() =>
        {
            _window.Close();
        });
    }
}
