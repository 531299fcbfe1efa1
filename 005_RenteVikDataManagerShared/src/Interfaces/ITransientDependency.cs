namespace RenteVik.DataManager.Shared.Interfaces
{
    /// <summary>
    /// Marker: AutoRegisterInterfaceImplementations registers the implementing class under its
    /// public interfaces with a transient lifetime.
    /// </summary>
    public interface ITransientDependency
    {
    }
}
