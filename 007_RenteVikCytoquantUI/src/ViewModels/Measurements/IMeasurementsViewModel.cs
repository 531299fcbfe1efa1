/*
 * Measurements view model contract: saving a collection of results asynchronously.
 */
using RenteVik.Cytoquant.Domain.Entities.Measurements;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

public interface IMeasurementsViewModel
{
    Task SaveMeasurementsAsync(ICollection<Measurement> results);
}
