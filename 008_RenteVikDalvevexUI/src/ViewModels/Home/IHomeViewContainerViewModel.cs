/*
 * Contract for a home view model: a settable export path, an observable collection of test report
 * view models and a read-only collection of the selected ones.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Home
{
    public interface IHomeViewContainerViewModel : ISingletonDependency
    {
        string ExportPath { get; set; }

        RadObservableCollection<TestReportViewModel> TestReportViewModels { get; }

        IReadOnlyCollection<TestReportViewModel> SelectedItems { get; }
    }
}
