/*
 * Validates a save-test-plan request by running its model through both the general test-plan
 * validator and the duplicate-name validator, each contributing its own errors.
 */
namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

using FluentValidation;
using Handlers.TestPlans;
using RenteVik.DataManager.Shared.Interfaces;

public class SaveTestPlanValidator : AbstractValidator<SaveTestPlanRequest>, ITransientDependency
{
    public SaveTestPlanValidator(ITestPlanValidator val, ITestPlanNotRepeatedValidator notRepeatedValidator)
    {
        RuleFor(x => x.Model).SetValidator(val);
        RuleFor(x => x.Model).SetValidator(notRepeatedValidator);
    }
}
