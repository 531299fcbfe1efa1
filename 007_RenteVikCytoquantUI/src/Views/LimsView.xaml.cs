using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views {
    public partial class LimsView : UserControl, ILimsView, ITransientDependency {
        /// <summary>
        /// A new view for each window that shows it (a view stays the child of the first window
        /// it was put into); the settings live in the shared view model.
        /// </summary>
        public LimsView(IDialogService dialogService) => InitializeComponent();
    }
}
