/*
 * Checks that an operator name is non-empty and not used by another stored operator with a
 * different Id. It also checks that the optional PIN is either empty or exactly four digits.
 */
namespace RenteVik.Cytoquant.Application.Validators.Operators;

using FluentValidation;
using Interfaces;
using Models.Operators;
using System.Linq;
using Properties;
using RenteVik.DataManager.Shared.Interfaces;

/// <summary>
///     Validates if an operator name does not repeat.
/// </summary>
public class OperatorNotRepeatedValidator : AbstractValidator<IOperatorViewModel>, IOperatorNotRepeatedValidator,
    ITransientDependency
{
    public OperatorNotRepeatedValidator(IDataContext context)
    {
        RuleFor(op => op.Name)
            .Cascade(CascadeMode.Stop)
            .Must((op, s) => !context.Operators.Any(u => u.Id != op.Id && u.Name == op.Name))
            .WithMessage(Resources.Error_Operator_Name_Unique)
            .WithErrorCode("1000");

        // A null or empty PIN passes both rules. "123" fails the length rule. "12a4" has the right
        // length but fails the digit rule, which carries code 1001.
        RuleFor(x => x.Pin).Must(x => string.IsNullOrEmpty(x) || x.Length == 4).WithMessage(Resources.Error_Operator_Pin)
            .Must(x => string.IsNullOrEmpty(x) || !x.ToCharArray().Any(ch => !char.IsDigit(ch)))
            .WithErrorCode("1001");

        RuleFor(x => x.Name).NotEmpty().WithMessage(Resources.Error_Operator_Name);
    }
}
