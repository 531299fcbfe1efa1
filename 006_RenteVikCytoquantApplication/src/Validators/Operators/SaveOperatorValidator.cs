namespace RenteVik.Cytoquant.Application.Validators.Operators;

using FluentValidation;
using Handlers.Operators;
using RenteVik.DataManager.Shared.Interfaces;

/// <summary>
///     Validates if an operator name is not empty and does not repeat.
/// </summary>
public class SaveOperatorValidator : AbstractValidator<SaveOperatorRequest>, ITransientDependency
{
    /// <summary>
    /// Empty-name and uniqueness rules come from the injected validators. Both run on the same
    /// model.
    /// </summary>
    public SaveOperatorValidator(IOperatorValidator val, IOperatorNotRepeatedValidator notRepeatedValidator)
    {
        RuleFor(x => x.Model).SetValidator(val);
        RuleFor(x => x.Model).SetValidator(notRepeatedValidator);
    }
}
