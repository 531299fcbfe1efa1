/*
 * Rejects a test plan name that is empty or already used by another stored plan.
 */
namespace RenteVik.Cytoquant.Application.Validators.TestPlans;

using FluentValidation;
using Interfaces;
using Models.TestPlans;
using System.Linq;
using Properties;
using RenteVik.DataManager.Shared.Interfaces;

public class TestPlanNotRepeatedValidator : AbstractValidator<ITestPlanViewModel>, ITestPlanNotRepeatedValidator,
    ITransientDependency
{
    public TestPlanNotRepeatedValidator(IDataContext context)
    {
        // With Cascade Stop, an empty name reports only the empty-name error and skips the query.
        // Excluding the plan's own Id lets an edited plan keep its name.
        RuleFor(testPlan => testPlan.Name)
            .Cascade(CascadeMode.Stop)
            .NotEmpty()
            .WithMessage(Resources.Error_TestPlan_Name)
            .Must((testPlan, s) => !context.Plans.Any(p => p.Id != testPlan.Id
                                                           && p.Name == testPlan.Name))
            .WithMessage(Resources.Error_TestPlan_Name_Duplicate)
            .WithErrorCode("2000");
    }
}
