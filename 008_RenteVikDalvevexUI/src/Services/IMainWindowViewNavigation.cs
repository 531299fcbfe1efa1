/*
 * Contract exposing a single Navigate call that takes any object as view content.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Services
{
    public interface IMainWindowViewNavigation : ISingletonDependency
    {
        void Navigate(object viewContent);
    }
}
