using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Core.ViewNavigation
{
    /// <summary>
    /// One shared factory that creates navigation bound to a given owner.
    /// </summary>
    public interface IViewNavigationFactory : ISingletonDependency
    {
        /// <summary>
        /// Create a new <see cref="IViewNavigation"/> instance.
        /// </summary>
        IViewNavigation Create(IViewContent owner);
    }
}
