/*
 * Contract with a single SaveGridViewState call for the home container.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views
{
    public interface IHomeViewContainer : ISingletonDependency
    {
        void SaveGridViewState();
    }
}
