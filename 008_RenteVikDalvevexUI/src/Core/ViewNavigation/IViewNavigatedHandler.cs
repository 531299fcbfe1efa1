/*
 * Callback contract with one parameterless method, OnViewNavigated.
 */
namespace RenteVik.Dalvevex.UI.Core.ViewNavigation
{
    public interface IViewNavigatedHandler
    {
        void OnViewNavigated();
    }
}
