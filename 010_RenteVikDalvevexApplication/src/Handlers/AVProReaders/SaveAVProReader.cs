/*
 * Inserts or updates one AVProReader, keyed by serial number. The handler looks for a stored
 * reader with the model's SerialNumber and, if none exists, creates one and adds it to the
 * context. It then copies the model's fields onto that entity, saves once and disposes the context
 * before returning an empty successful response.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record SaveAVProReaderRequest(AVProReader Model) : IRequest<ValidationResponse<Unit>>;
public class SaveAVProReaderHandler : IRequestHandler<SaveAVProReaderRequest, ValidationResponse<Unit>>
{
	private readonly IDataContext _context;

	public SaveAVProReaderHandler(IDataContext context)
	{
		_context = context;
	}

	public async Task<ValidationResponse<Unit>> Handle(SaveAVProReaderRequest request, CancellationToken cancellationToken)
	{
		// Find existing database object
		var reader = await _context.AVProReaders.FirstOrDefaultAsync(x => x.SerialNumber == request.Model.SerialNumber, cancellationToken);

		// Adding the new entity before its fields are set still works, because the context tracks
		// it and reads the values at save time.
		if (reader is null)
		{
			reader = new AVProReader();
			_context.AVProReaders.Add(reader);
		}

		// Id is not copied, so an inserted reader keeps the Id that the entity or database gives
		// it.
		reader.AutoSyncPeriod = request.Model.AutoSyncPeriod;
		reader.FirmwareVersion = request.Model.FirmwareVersion;
		reader.IPAddress = request.Model.IPAddress;
		reader.IsAutoSyncEnabled = request.Model.IsAutoSyncEnabled;
		reader.IsDisabled = request.Model.IsDisabled;
		reader.LastQCDate = request.Model.LastQCDate;
		reader.LastSyncDate = request.Model.LastSyncDate;
		reader.Name = request.Model.Name;
		reader.Password = request.Model.Password;
		reader.SerialNumber = request.Model.SerialNumber;
		reader.Status = request.Model.Status;

		await _context.SaveChangesAsync(cancellationToken);

		// The injected context is disposed immediately after saving, so nothing may use it
		// afterwards.
		_context.Dispose();

		return new ValidationResponse<Unit>(Unit.Value);
	}
}
