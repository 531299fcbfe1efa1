using MediatR;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.Events;

/// <summary>
/// Launches about window.
/// </summary>
public class ShowAboutRequest : IRequest
{
}

/// <summary>
/// About Handler.
/// </summary>
/// <seealso cref="IRequestHandler{T}" />
public class AboutHandler : IRequestHandler<ShowAboutRequest>
{
    private readonly IAboutView _aboutView;
    private readonly RadWindow _radWindow;
    private const int _width = 618;
    private const int _minHeight = 460;

    /// <summary>
    /// Initializes a new instance of the <see cref="AboutHandler"/> class.
    /// </summary>
    /// <param name="mainWindow">The main window.</param>
    /// <param name="aboutView">About view.</param>
    /// <param name="aboutViewModel">The about viewmodel.</param>
    public AboutHandler(IDalvevexMainWindow mainWindow, IAboutView aboutView, IAboutViewModel aboutViewModel)
    {
        // One window is created per handler instance and reused for every request. Content and
        // header are set again on each show.
        _radWindow = new RadWindow
        {
            Width = _width,
            MinHeight = _minHeight,
            CanMove = false,
            ResizeMode = System.Windows.ResizeMode.NoResize,
            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen,
            Owner = mainWindow as System.Windows.Controls.ContentControl,
            DataContext = aboutViewModel
    };

        _aboutView = aboutView;
    }

    /// <summary>
    /// Handles the specified request.
    /// </summary>
    /// <param name="request">The request.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// A <see cref="Task" /> representing the result of the asynchronous operation.
    /// </returns>
    public Task Handle(ShowAboutRequest request, CancellationToken cancellationToken)
    {
        _radWindow.Content = _aboutView;
        // The header is looked up on each request rather than once in the constructor.
        _radWindow.Header = Localize.GetValue("About");
        _radWindow.ShowDialog();
        return Task.CompletedTask;
    }
}
