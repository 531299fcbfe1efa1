/*
 * MediatR handler that answers a ChangePasswordRequest by passing the request model's device and
 * new password to the injected instrument manager.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.Application.Handlers.Instruments;

public class ChangePasswordHandler : IRequestHandler<ChangePasswordRequest, ValidationResponse<bool>>
{
	private readonly IInstrumentManager _manager;
	public ChangePasswordHandler(IInstrumentManager manager)
	{
		_manager = manager;
	}

	public async Task<ValidationResponse<bool>> Handle(ChangePasswordRequest request, CancellationToken cancellationToken)
	{
		// The manager's awaited bool result is wrapped in a ValidationResponse<bool>, the type the
		// request declares as its reply.
		return new ValidationResponse<bool>(await _manager.SetDevicePassword(request.Model.Device, request.Model.NewPassword));
	}
}
