using FluentValidation;
using RenteVik.Cytoquant.Application.Models.Locations;

namespace RenteVik.Cytoquant.Application.Validators;

/// <summary>
/// Checks the field and threshold rules of a location.
/// </summary>
public interface ILocationValidator : IValidator<LocationViewModel>
{
}
