using FluentValidation;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Validators;

/// <summary>
/// Checks that no other location of the same node has the name.
/// </summary>
public interface ILocationNotRepeatedValidator : IValidator<ILocationViewModel>
{
}
