/*
 * Settings host view that shows one sub-view at a time in its SettingsContent area. It starts with
 * the readers view and creates a navigation object for itself.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using RenteVik.Dalvevex.UI.Core;
using RenteVik.Dalvevex.UI.Core.ViewNavigation;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.Dalvevex.UI.Views.Settings;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views;

public partial class SettingsView : UserControl, ISettingsView, ISingletonDependency, IViewContent
{
    public IViewNavigation Navigation { get; private set; }
    private readonly IReadersView _readersView;
    private readonly IViewNavigationFactory _viewNavigationFactory;

    public SettingsView(IViewNavigationFactory viewNavigationFactory, IReadersView readersView)
    {
        _viewNavigationFactory = viewNavigationFactory;
        _readersView = readersView;
        InitializeComponent();
        // Must run after InitializeComponent, because SettingsContent only exists once the XAML is
        // built.
        InitializeContent();
    }

    private void InitializeContent()
    {
        // Setting the readers view before Navigation is created makes it the first content shown.
        SetContent(_readersView);
        Navigation = _viewNavigationFactory.Create(this);
    }

    public void SetContent(object content)
    {
        // The assignment goes through InvokeOnUIThread, so SetContent can be called from any
        // thread.
        this.InvokeOnUIThread(() => SettingsContent.Content = content);
    }
    public object GetContent()
    {
        return SettingsContent.Content;
    }
}
