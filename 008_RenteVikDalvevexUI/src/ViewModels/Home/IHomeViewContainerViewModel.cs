using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Home
{
    /// <summary>
    /// Shared home-screen state, with the grid items and the reports waiting to be saved.
    /// </summary>
    public interface IHomeViewContainerViewModel : ISingletonDependency
    {
        string ExportPath { get; set; }

        RadObservableCollection<TestReportViewModel> TestReportViewModels { get; }

        /// <summary>
        /// ConcurrentBag allows reports to be added from several threads. It is unordered.
        /// </summary>
        ConcurrentBag<TestReport> NewTestReports { get; }

        IReadOnlyCollection<TestReportViewModel> SelectedItems { get; }
        
        /// <summary>
        /// Reports waiting for the grid, separate from NewTestReports.
        /// </summary>
        ConcurrentBag<TestReport> PendingTestReportsForGirdView { get; }

        void UpdatePendingTestReportsButton(bool hideButton);

        /// <summary>
        /// isManualSync separates user-triggered syncs from automatic ones.
        /// </summary>
        Task SaveNewTestReports(bool isManualSync, bool showMissingImagesReport = true);
    }
}
