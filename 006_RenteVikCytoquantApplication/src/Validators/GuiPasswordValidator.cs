/*
 * Requires the password on a set-password view model to be present and at least one character
 * long.
 */
namespace RenteVik.Cytoquant.Application.Validators;

using FluentValidation;
using Models.Instruments;
using RenteVik.DataManager.Shared.Interfaces;

public class GuiPasswordValidator : AbstractValidator<SetPasswordViewModel>, ITransientDependency
{
    public GuiPasswordValidator()
    {
        RuleFor(m => m.Password).NotNull().MinimumLength(1);
    }
}
