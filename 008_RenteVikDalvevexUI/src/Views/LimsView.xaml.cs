/*
 * Code-behind for the LIMS view. It exposes its data context as the view model and lets the user
 * pick a folder through the injected dialog service. The chosen folder is written back to the view
 * model's export path.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;

namespace RenteVik.Dalvevex.UI.Views
{
    public interface ILimsView
    {
        public ILimsViewModel ViewModel { get; }
    }

    public partial class LimsView : UserControl, ILimsView, ISingletonDependency
    {
        private readonly IDialogService _dialogService;

        /// <summary>
        /// This is a direct cast of DataContext, so a data context of any other type throws when
        /// ViewModel is read.
        /// </summary>
        public ILimsViewModel ViewModel => (LimsViewModel)DataContext;

        public LimsView(IDialogService dialogService)
        {
            InitializeComponent();
            _dialogService = dialogService;
        }

        private void SetLimsLocationButton_Click(object sender, RoutedEventArgs e)
        {
            var initialPath = ViewModel.ExportPath;
            // The current export path seeds the folder dialog. It is written back only when the
            // dialog reports success, so cancelling leaves ExportPath unchanged.
            if (_dialogService.TryOpenFolderDialog(ref initialPath)) {
                ViewModel.ExportPath = initialPath;
            }
        }
    }
}
