/*
 * Requires a test plan view model to have a non-empty name, reporting the localized empty-name
 * message otherwise.
 */
namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

using FluentValidation;
using Models.TestPlans;
using Properties;
using RenteVik.DataManager.Shared.Interfaces;

public class TestPlanValidator : AbstractValidator<TestPlanViewModel>, ITransientDependency, ITestPlanValidator
{
    public TestPlanValidator()
    {
        RuleFor(x => x.Name).NotEmpty().WithMessage(Resources.Error_TestPlan_Name);
    }
}
