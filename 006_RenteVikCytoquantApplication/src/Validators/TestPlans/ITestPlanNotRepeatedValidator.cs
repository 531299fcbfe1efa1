using FluentValidation;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

/// <summary>
/// Checks that no other test plan has the name.
/// </summary>
public interface ITestPlanNotRepeatedValidator : IValidator<ITestPlanViewModel>
{
}
