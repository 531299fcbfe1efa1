/*
 * Defines no rules, so every ChangePasswordViewModel passes; ITransientDependency gets it
 * registered automatically as transient.
 */
using FluentValidation;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;

namespace RenteVik.Cytoquant.Application.Validators;

public class GuiPasswordChangeValidator: AbstractValidator<ChangePasswordViewModel>, ITransientDependency
{
    public GuiPasswordChangeValidator()
    {
    }
}
