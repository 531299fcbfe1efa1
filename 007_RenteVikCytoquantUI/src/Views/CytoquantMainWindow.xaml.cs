/*
 * Hosts the main shell: it shows the measurements view first, builds navigation bound to this
 * window, and runs closing through an unsaved-data check. The close button asks MediatR for a
 * confirm dialog only when navigation reports unsaved data. It then saves the current view and all
 * tracked state before closing. Moves and resizes reposition alerts.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using RenteVik.Cytoquant.UI.Core;
using RenteVik.Cytoquant.UI.Core.ViewNavigation;
using RenteVik.DataManager.Shared.Core;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using RenteVik.DataManager.Shared.UserFeedback;
using MediatR;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.MaterialControls;
using WindowState = System.Windows.WindowState;

namespace RenteVik.Cytoquant.UI.Views;

/// <summary>
/// Interaction logic for CytoquantMainWindow.xaml
/// </summary>
public partial class CytoquantMainWindow : Window, ICytoquantMainWindow
{
    public CytoquantMainWindow(
        IViewNavigationFactory viewNavigationFactory,
        IAppState appState,
        IMeasurementsView measurementsView,
        IAlertManager alertManager,
        IMediator mediator,
        IActiveWindow activeWindow)
    {
        _viewNavigationFactory = viewNavigationFactory;
        _appState = appState;
        _measurementsView = measurementsView;
        _alertManager = alertManager;
        _mediator = mediator;
        activeWindow.mainWindow = this;

        // InitializeComponent has to run first, because the named XAML elements used below, such
        // as MainWindowView and ButtonClose, exist only after it.
        InitializeComponent();
        InitializeContent();
        ConfigureTelerik();
        Closing += MainWindow_Closing;
        MouseLeftButtonDown += MainWindow_MouseLeftButtonDown;
        SizeChanged += new SizeChangedEventHandler(MainWindow_OnSizeChanged);
        LocationChanged += new EventHandler(MainWindow_OnLocationChanged);
        ButtonClose.Click += async (_, _) => await OnCloseButtonClick();
    }

    // Turn off Telerik's Acrylic effect
    private void ConfigureTelerik() => ThemeEffectsHelper.IsAcrylicEnabled = false;

    /// <summary>
    /// Lets the user drag the window by pressing the left button anywhere that does not handle the
    /// event itself.
    /// </summary>
    private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => DragMove();

    public new event EventHandler<CancelEventArgs>? MainWindowClosing;
    private readonly IViewNavigationFactory _viewNavigationFactory;
    private readonly IAppState _appState;
    private readonly IMeasurementsView _measurementsView;
    private readonly IAlertManager _alertManager;
    private readonly IMediator _mediator;

    private void MainWindow_Closing(object? sender, CancelEventArgs e)
    {
        // Forwards WPF's closing event, so a subscriber can set e.Cancel to keep the window open.
        MainWindowClosing?.Invoke(this, e);
    }

    private void InitializeContent()
    {
        SetContent(_measurementsView);
        // Navigation is created after the first content is set, and it is given this window.
        Navigation = _viewNavigationFactory.Create(this);
    }

    /// <summary>
    /// The HwndSource exists only once the native window has been created, which is why the message
    /// hook is added here and not in the constructor.
    /// </summary>
    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        ((HwndSource)PresentationSource.FromVisual(this)!).AddHook(NativeMethods.HookProc);

        _appState.Track(this);
    }

    public void SetContent(object content)
    {
        // Marshals to the UI thread, so callers on background threads can swap the shown view.
        this.InvokeOnUIThread(() =>
        {
            MainWindowView.Content = content;
        });
    }

    public object GetContent()
    {
        return MainWindowView.Content;
    }

    public void SetBusy(bool isBusy, string? busyContent)
    {
        busyIndicator.IsBusy = isBusy;
        // When busy with no message given, the localized BusyIndicator_Loading text is shown;
        // turning busy off clears the text.
        busyIndicator.BusyContent = isBusy
            ? busyContent ?? Localize.GetValue("BusyIndicator_Loading")
            : string.Empty;
    }

    public IViewNavigation Navigation { get; private set; }

    private async Task OnCloseButtonClick()
    {
        // Closing stops only when data is unsaved and the dialog answer is anything but Yes. With
        // nothing unsaved, no dialog appears and the window saves and closes.
        if (Navigation.IsDataUnsaved() && await _mediator.Send(new DialogRequest(
                Properties.Resources.Quit_Unsaved_Message,
                Properties.Resources.Quit_Unsaved_Title,
                Properties.Resources.Quit_Unsaved_Confirm,
                Properties.Resources.Quit_Unsaved_Cancel)) != MessageBoxResult.Yes)
        {
            return;
        }

        // Saving runs before Close, so the current view and tracked state are written while the
        // window and its views are still open.
        Navigation.SaveCurrentView();
        _appState.SaveAll();

        Close();
    }


    private void OnMinimizeButtonClick(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState.Minimized;
    }

    private void OnMaximizeRestoreButtonClick(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState == WindowState.Maximized
            ? WindowState.Normal
            : WindowState.Maximized;
    }

    private void RefreshMaximizeRestoreButton()
    {
        // Exactly one of the maximize and restore buttons is visible: restore while maximized,
        // maximize otherwise.
        maximizeButton.Visibility = WindowState == WindowState.Maximized
            ? Visibility.Collapsed
            : Visibility.Visible;

        restoreButton.Visibility = WindowState == WindowState.Maximized
            ? Visibility.Visible
            : Visibility.Collapsed;
    }

    private void Window_StateChanged(object sender, EventArgs e)
    {
        RefreshMaximizeRestoreButton();
    }

    private void MainWindow_OnLocationChanged(object? sender, EventArgs e)
    {
        // Alerts are repositioned against this window and the current desktop work area whenever
        // the window moves.
        _alertManager.SetPosition(this, SystemParameters.WorkArea);
    }

    private void MainWindow_OnSizeChanged(object? sender, SizeChangedEventArgs e)
    {
        _alertManager.SetPosition(this, SystemParameters.WorkArea);
    }
}
