using FluentValidation;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

/// <summary>
/// Checks that no other test plan has an imported row's plan name.
/// </summary>
public interface ITestPlansNotRepeatedValidator : IValidator<ITestPlanLocationViewModel>
{
}
