namespace RenteVik.DataManager.Shared.Interfaces
{
    /// <summary>
    /// Marker: AutoRegisterInterfaceImplementations registers the implementing class under its
    /// public interfaces with a singleton lifetime.
    /// </summary>
    public interface ISingletonDependency
    {
    }
}
