/*
 * Contract with a single SaveGridViewState call for the readers view.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views
{
    public interface IReadersView : ISingletonDependency
    {
        void SaveGridViewState();
    }
}
