using RenteVik.Cytoquant.Domain.Entities.Measurements;

namespace RenteVik.Cytoquant.UI.Core.Import.Measurements;

/// <summary>Reads measurements from a CSV file; answers "Success", "Nothing Imported", "Abort" or an error text.</summary>
public interface IImport
{
    Task<string> FromCSVAsync(string exportPath);
}

public interface IImportHelper
{
    Task<int> SaveMeasurementsAsync(ICollection<Measurement> measurements);
}
