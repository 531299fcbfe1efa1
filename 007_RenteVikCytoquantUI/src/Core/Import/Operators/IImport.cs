using RenteVik.Cytoquant.Application.Models.Operators;

namespace RenteVik.Cytoquant.UI.Core.Import.Operators;

/// <summary>Reads operators from a CSV file; answers "Success", "Nothing Imported", "Abort" or an error text.</summary>
public interface IImport
{
    Task<string> FromCSVAsync(string exportPath);
}

public interface IImportHelper
{
    Task<string> SaveOperatorsAsync(ICollection<OperatorViewModel> operatorViewModels);

    ICollection<OperatorViewModel> GenerateOperatorViewModels(IEnumerable<OperatorImportModel> records);
}
