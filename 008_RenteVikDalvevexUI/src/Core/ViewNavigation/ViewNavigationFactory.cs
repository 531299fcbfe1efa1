/*
 * Each Create call builds a separate navigation history seeded from the given owner's current
 * content.
 */
using RenteVik.Dalvevex.UI.Core.ViewNavigation;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Core.ViewNavigation;

public class ViewNavigationFactory : IViewNavigationFactory, ISingletonDependency
{
    public IViewNavigation Create(IViewContent owner) => new ViewNavigation(owner);
}
