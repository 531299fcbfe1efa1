using FluentValidation;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

/// <summary>
/// Checks the field rules of a test plan.
/// </summary>
public interface ITestPlanValidator : IValidator<TestPlanViewModel>
{
}
