/*
 * Validates a save request by applying both the location field and threshold rules and the
 * not-repeated check to its Model.
 */
using FluentValidation;
using RenteVik.Cytoquant.Application.Hanlers.Locations;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Validators;

public class SaveLocationValidator : AbstractValidator<SaveLocationRequest>, ITransientDependency
{
    public SaveLocationValidator(ILocationValidator val, ILocationNotRepeatedValidator notRepeatedValidator)
    {
        RuleFor(x => x.Model).SetValidator(val);
        RuleFor(x => x.Model).SetValidator(notRepeatedValidator);
    }
}
