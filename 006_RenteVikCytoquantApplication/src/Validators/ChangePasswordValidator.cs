/*
 * Checks a password change request: the old password must equal the stored instrument password,
 * and the new password needs at least eight characters and must match the repeat.
 */
using FluentValidation;
using RenteVik.Cytoquant.Application.Handlers.Instruments;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using System.Linq;

namespace RenteVik.Cytoquant.Application.Validators;
public class ChangePasswordValidator : AbstractValidator<ChangePasswordRequest>, ITransientDependency
{
    private readonly IDataContext _context;

    public ChangePasswordValidator(IDataContext context)
    {
        _context = context;
        // First throws when no instrument has the device's Id, so validation fails with an
        // exception rather than a message.
        RuleFor(m => m.Model.OldPassword)
            .Must((m, p) => _context.Instruments.First(d => d.Id == m.Model.Device.Id).Password == p)
            .WithMessage(Localize.GetValue("Device_Password_Error_OldPassword"));

        // With Cascade Stop, a new password "abc" (length 3) reports only the length error. The
        // blank mismatch message leaves the visible mismatch text to the RepeatPassword rule.
        RuleFor(m => m.Model.NewPassword)
            .Cascade(CascadeMode.Stop)
            .Must(p => p.Length >= 8)
            .WithMessage(Localize.GetValue("Device_Password_Error_Incorrect"))
            .Must((m, p) => m.Model.RepeatPassword == p)
            .WithMessage(" ");
        RuleFor(m => m.Model.RepeatPassword)
            .Must((m, r) => m.Model.NewPassword == r)
            .WithMessage(Localize.GetValue("Device_Password_Error_Mismatch"));
    }
}
