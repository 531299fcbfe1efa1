using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans;

/// <summary>Reads test plans from a CSV file; answers "Success", "Nothing Imported", "Abort" or an error text.</summary>
public interface IImport
{
    Task<string> FromCSVAsync(string exportPath);
}

public interface IImportHelper
{
    Task<int> GenerateAndSaveTestPlanViewModels(ICollection<TestPlanLocationViewModel> records);
}
