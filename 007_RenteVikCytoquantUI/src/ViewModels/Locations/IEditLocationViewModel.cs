/*
 * Empty view model interface that only adds the ITransientDependency marker.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.ViewModels.Locations;

public interface IEditLocationViewModel : ITransientDependency { }
