using FluentValidation;
using RenteVik.Cytoquant.Application.Models.Operators;

namespace RenteVik.Cytoquant.Application.Validators.Operators;

/// <summary>
/// Checks the operator's name (not empty, not repeated) and PIN.
/// </summary>
public interface IOperatorNotRepeatedValidator : IValidator<IOperatorViewModel>
{
}
