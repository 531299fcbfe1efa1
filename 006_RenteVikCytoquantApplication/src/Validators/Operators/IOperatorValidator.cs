using FluentValidation;
using RenteVik.Cytoquant.Application.Models.Operators;

namespace RenteVik.Cytoquant.Application.Validators.Operators;

/// <summary>
/// Checks the field rules of an operator.
/// </summary>
public interface IOperatorValidator : IValidator<OperatorViewModel>
{
}
