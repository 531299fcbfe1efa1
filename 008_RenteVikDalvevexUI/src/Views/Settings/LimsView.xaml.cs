/*
 * Code-behind for a settings view that lets the user choose an export folder through the injected
 * dialog service. The chosen folder is written back to the view model taken from the DataContext.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class LimsView : UserControl, ILimsView, ISingletonDependency
{
    private readonly IDialogService _dialogService;

    /// <summary>
    /// This is a hard cast, so a DataContext of any other type throws here.
    /// </summary>
    public ILimsViewModel ViewModel => (LimsViewModel)DataContext;

    public LimsView(IDialogService dialogService)
    {
        _dialogService = dialogService;
        InitializeComponent();
    }

    /// <summary>
    /// The folder dialog opens at the current ExportPath, and the view model is changed only when
    /// the dialog reports success.
    /// </summary>
    private void SetLimsLocationButton_Click(object sender, RoutedEventArgs e)
    {
        string path = ViewModel.ExportPath;
        if (_dialogService.TryOpenFolderDialog(ref path))
        {
            ViewModel.ExportPath = path;
        }
    }
}
