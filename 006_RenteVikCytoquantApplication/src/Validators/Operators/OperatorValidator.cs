/*
 * Declares no rules, so validating any operator view model with it always succeeds.
 */
namespace RenteVik.Cytoquant.Application.Validators.Operators;

using FluentValidation;
using Models.Operators;
using RenteVik.DataManager.Shared.Interfaces;

public class OperatorValidator : AbstractValidator<OperatorViewModel>, ITransientDependency, IOperatorValidator
{
    public OperatorValidator()
    {
    }
}
