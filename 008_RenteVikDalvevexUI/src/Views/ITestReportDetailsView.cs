/*
 * Contract for a details view that exposes its concrete TestReportDetailsViewModel as read-only.
 */
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views
{
    public interface ITestReportDetailsView : ITransientDependency
    {
        TestReportDetailsViewModel ViewModel { get; }
    }
}
