/*
 * Contract for the readers view model: an observable collection of reader view models, a
 * replaceable collection of test report view models and an awaitable CheckAllReadersStatusAsync.
 * The alias binds TestReportViewModel to the type in the Home namespace.
 */
using System.Threading.Tasks;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Data;
using TestReportViewModel = RenteVik.Dalvevex.UI.ViewModels.Home.TestReportViewModel;

namespace RenteVik.Dalvevex.UI.ViewModels.Readers
{
    public interface IReadersViewModel : ISingletonDependency
    {
        RadObservableCollection<AVProReaderViewModel> AVProReaderViewModels { get; }

        RadObservableCollection<TestReportViewModel> TestReportViewModels { get; set; }

        Task CheckAllReadersStatusAsync();
    }
}
