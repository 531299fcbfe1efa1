/*
 * Creates a new ViewNavigation bound to the given owner on every call; the singleton factory
 * itself keeps no state.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation;

public class ViewNavigationFactory : IViewNavigationFactory, ISingletonDependency
{
    public IViewNavigation Create(IViewContent owner) => new ViewNavigation(owner);
}
