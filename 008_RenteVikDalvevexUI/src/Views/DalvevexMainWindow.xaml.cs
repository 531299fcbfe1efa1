/*
 * Main shell window. It shows the home view container as its content, builds its navigation from
 * the factory, and handles drag, minimize, maximize/restore and close itself. It keeps the alert
 * manager placed against the screen work area whenever it moves or resizes. The constructor
 * registers the window as the active main window, loads the XAML, sets content and then creates
 * navigation with itself, in that order. Closing is passed to MainWindowClosing subscribers with
 * the same CancelEventArgs, so a subscriber can cancel it. The close button saves both grid
 * layouts and the app state before closing.
 */
using RenteVik.DataManager.Shared.Core;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.ActiveWindow;
using RenteVik.DataManager.Shared.UserFeedback;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.MaterialControls;
using Telerik.Windows.Media.Imaging;
using ViewNavigation = RenteVik.Dalvevex.UI.Core.ViewNavigation.IViewNavigation;
using ViewNavigationFactory = RenteVik.Dalvevex.UI.Core.ViewNavigation.IViewNavigationFactory;
using WindowState = System.Windows.WindowState;

namespace RenteVik.Dalvevex.UI.Views;

public partial class DalvevexMainWindow : IMainWindow, IDalvevexMainWindow
{
    private readonly IHomeViewContainer _homeViewContainer;
    private readonly IReadersView _readersView;
    private readonly ViewNavigationFactory _viewNavigationFactory;
    private readonly IAppState _appState;
    private readonly IAlertManager _alertManager;

    public DalvevexMainWindow(IHomeViewContainer homeViewContainer,
        IReadersView readersView,
        ViewNavigationFactory viewNavigationFactory,
        IAppState appState,
        IAlertManager alertManager,
        IActiveWindow activeWindow)
    {
        _homeViewContainer = homeViewContainer;
        _readersView = readersView;
        _viewNavigationFactory = viewNavigationFactory;
        _appState = appState;
        _alertManager = alertManager;
        // Registered before InitializeComponent, so anything resolving the active window during
        // XAML loading already sees this instance.
        activeWindow.mainWindow = this;
        InitializeComponent();
        // Must follow InitializeComponent, because SetContent writes to MainWindowView, which only
        // exists once the XAML is loaded.
        InitializeContent();
        ConfigureTelerik();
        Closing += MainWindow_Closing;
        MouseLeftButtonDown += MainWindow_MouseLeftButtonDown;
        SizeChanged += MainWindow_OnSizeChanged;
        LocationChanged += MainWindow_OnLocationChanged;
    }

    private void ConfigureTelerik()
    {
        ThemeEffectsHelper.IsAcrylicEnabled = false;
    }

    /// <summary>
    /// A left-button press anywhere that reaches the window starts a drag of the whole window.
    /// </summary>
    private void MainWindow_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
        DragMove();
    }

    public event EventHandler<CancelEventArgs> MainWindowClosing;

    /// <summary>
    /// Forwards the same event args, so setting Cancel in a MainWindowClosing handler stops the
    /// close.
    /// </summary>
    private void MainWindow_Closing(object sender, CancelEventArgs e)
    {
        MainWindowClosing?.Invoke(this, e);
    }

    private void InitializeContent()
    {
        SetContent(_homeViewContainer);
        Navigation = _viewNavigationFactory.Create(this);
    }

    /// <summary>
    /// The native hook and state tracking are set up here because the window handle behind
    /// PresentationSource exists only once the source is initialized.
    /// </summary>
    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        ((HwndSource) PresentationSource.FromVisual(this)).AddHook(NativeMethods.HookProc);
        _appState.Track(this);
    }

    public void SetContent(object content)
    {
        // Marshalled to the UI thread so that navigation code running on other threads can swap
        // the view.
        this.InvokeOnUIThread(() => { MainWindowView.Content = content; });
    }
    
    public object GetContent() => MainWindowView.Content;
    
    public void SetBusy(bool isBusy, string busyContent)
    {
        busyIndicator.IsBusy = isBusy;
        // With no text given, a busy state shows the localized loading text, and clearing the busy
        // state clears the text.
        busyIndicator.BusyContent = isBusy ? busyContent ?? Localize.GetValue("BusyIndicator_Loading") : string.Empty;
    }

    public ViewNavigation Navigation { get; private set; }

    private void OnCloseButtonClick(object sender, RoutedEventArgs e)
    {
        // Grid layouts are captured into their views first, so that SaveAll persists the current
        // layouts.
        _homeViewContainer.SaveGridViewState();
        _readersView.SaveGridViewState();
        _appState.SaveAll();
        Close();
    }

    private void OnMinimizeButtonClick(object sender, RoutedEventArgs e)
    {
        WindowState = WindowState.Minimized;
    }

    private void OnMaximizeRestoreButtonClick(object sender, RoutedEventArgs e)
    {
        if (WindowState == WindowState.Maximized) WindowState = WindowState.Normal;
        else WindowState = WindowState.Maximized;
    }

    private void RefreshMaximizeRestoreButton()
    {
        if (WindowState == WindowState.Maximized)
        {
            maximizeButton.Visibility = Visibility.Collapsed;
            restoreButton.Visibility = Visibility.Visible;
        }
        else
        {
            maximizeButton.Visibility = Visibility.Visible;
            restoreButton.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Keeps exactly one of the maximize and restore buttons visible, matching the new window
    /// state.
    /// </summary>
    private void Window_StateChanged(object sender, EventArgs e)
    {
        RefreshMaximizeRestoreButton();
    }

    private void MainWindow_OnLocationChanged(object sender, EventArgs e)
    {
        // Location and size changes both reposition alerts relative to this window within the work
        // area.
        _alertManager.SetPosition(this, SystemParameters.WorkArea);
    }

    private void MainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        _alertManager.SetPosition(this, SystemParameters.WorkArea);
    }
}
