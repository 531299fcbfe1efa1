using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Measurements;

namespace RenteVik.Cytoquant.UI.Core.Export;

/// <summary>
/// Writes measurements, test plans and operators to a file (or, for a folder, to a new file in it).
/// </summary>
public interface IExport
{
    bool ToCsv(IEnumerable<Measurement> measurements, string exportPath);

    bool ToCsv(IEnumerable<TestPlanLocationViewModel> testPlanLocationViewModels, string exportPath);

    bool ToCsv(IEnumerable<OperatorViewModel> OperatorViewModels, string exportPath);

    bool ToXml(IEnumerable<Measurement> measurements, string exportPath);
}
