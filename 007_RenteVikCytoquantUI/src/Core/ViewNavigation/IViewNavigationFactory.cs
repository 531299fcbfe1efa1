using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation;

public interface IViewNavigationFactory : ISingletonDependency
{
    /// <summary>A new history that starts from the owner's current content.</summary>
    IViewNavigation Create(IViewContent owner);
}
