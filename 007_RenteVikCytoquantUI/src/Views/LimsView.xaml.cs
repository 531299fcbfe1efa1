using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views {
    public partial class LimsView : UserControl, ILimsView, ISingletonDependency {
        /// <summary>
        /// Registered as a singleton, so one instance and its layout serve every place it is shown.
        /// </summary>
        public LimsView(IDialogService dialogService) => InitializeComponent();
    }
}
