/*
 * Checks a device-connect password by actually trying it on the device. After a non-empty check,
 * the async rule asks the instrument manager to set the device password and writes the returned
 * error onto the request model. The later rules then read that stored error to report a wrong
 * password or a lost connection, so they depend on running after the async rule.
 */
namespace RenteVik.Cytoquant.Application.Validators;

using FluentValidation;
using Handlers.Instruments;
using Interfaces;
using Models.Instruments;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading.Tasks;
using static RenteVik.DataManager.Shared.Core.Helpers.Localize;

public class ConnectPasswordValidator : AbstractValidator<ConnectDeviceRequest>, ITransientDependency
{
    private readonly IInstrumentManager _manager;

    public ConnectPasswordValidator(IInstrumentManager manager)
    {
        _manager = manager;
        RuleFor(r => r.Model.Password)
            .Cascade(CascadeMode.Stop).Must(p => p.Length > 0).WithMessage(GetValue("Local_Password_Error_Short"))
            .MustAsync(async (r, p, token) => await CheckConnection(r))
            .WithMessage(GetValue("Local_Password_Error_Short"))
            .Must((r, p) => r.Model.ConnectionError != DeviceErrors.WrongPassword)
            .WithMessage(GetValue("Local_Password_Error_Wrong"))
            .Must((r, p) => r.Model.ConnectionError != DeviceErrors.NotConnected)
            .WithMessage(GetValue("Local_Password_Error_Connection"));
    }

    /// <summary>
    /// Always returns true, so this rule never fails on its own. Its only job is to record
    /// ConnectionError for the rules that follow. With Cascade Stop, an empty password fails first
    /// and the device is never contacted.
    /// </summary>
    private async Task<bool> CheckConnection(ConnectDeviceRequest request)
    {
        var model = request.Model;
        var error = await _manager.SetLocalDevicePassword(request.Model.Device, request.Model.Password);
        model.ConnectionError = error;

        return true;
    }
}
