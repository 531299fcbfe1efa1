using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Helpers.TestPlans;

/// <summary>
/// The TestPlan the list hands to its edit or details screen: set before navigating, read by that screen's view model.
/// </summary>
public interface ISelectedTestPlan : ISingletonDependency
{
    TestPlanViewModel TestPlan { get; set; }
}

public class SelectedTestPlan : ISelectedTestPlan, ISingletonDependency
{
    public TestPlanViewModel TestPlan { get; set; }
}
