/*
 * Checks a plan-location view model's plan name: it must be non-empty and must not match the name
 * of any other stored plan.
 */
namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

using FluentValidation;
using Interfaces;
using Models.TestPlans;
using System.Linq;
using Properties;
using RenteVik.DataManager.Shared.Interfaces;

public class TestPlansNotRepeatedValidator : AbstractValidator<ITestPlanLocationViewModel>,
    ITestPlansNotRepeatedValidator, ITransientDependency
{
    public TestPlansNotRepeatedValidator(IDataContext context)
    {
        // The non-empty check sits in a separate rule chain, so this database query runs even for
        // an empty name. An empty name can therefore produce both errors.
        RuleFor(testPlan => testPlan.PlanName)
            .Cascade(CascadeMode.Stop)
            .Must((testPlan, s) => !context.Plans.Any(p => p.Id != testPlan.Id
                                                           && p.Name == testPlan.PlanName))
            .WithMessage(Resources.Error_TestPlan_Name_Duplicate)
            .WithErrorCode("2000");

        RuleFor(x => x.PlanName).NotEmpty().WithMessage(Resources.Error_TestPlan_Name);
    }
}
