/*
 * Contract for searching test report view models by text. Single reports or whole sets can be
 * matched, counted asynchronously or checked for any match.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Interfaces;

namespace Annotations
{
    public interface ITestReportMatcher : ISingletonDependency
    {
        bool Matches(TestReportViewModel testReportViewModel, string searchText);

        bool Matches(IEnumerable<TestReportViewModel> testReportViewModels, string searchText);

        /// <summary>
        /// Counts come back as Task&lt;int&gt;, so callers await them, unlike the synchronous
        /// Matches and HasMatches calls.
        /// </summary>
        Task<int> CountMatchesAsync(TestReportViewModel testReportViewModel, string searchText);

        Task<int> CountMatchesAsync(IEnumerable<TestReportViewModel> testReportViewModels, string searchText);

        bool HasMatches(IEnumerable<TestReportViewModel> testReportViewModels, string searchText);
    }
}
