/*
 * Inserts or updates a batch of AVProReaders with a single save. One query loads the stored
 * readers whose Id appears in the request. Each model is then matched by SerialNumber within that
 * loaded set, and a new entity is added when no match is found. Every field, including Id, is
 * copied across, and then the context is saved and disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public record SaveAVProReadersRequest(ICollection<AVProReader> Models) : IRequest<ValidationResponse<Unit>>;
public class SaveAVProReadersHandler : IRequestHandler<SaveAVProReadersRequest, ValidationResponse<Unit>>
{
	private readonly IDataContext _context;

	public SaveAVProReadersHandler(IDataContext context)
	{
		_context = context;
	}

	public async Task<ValidationResponse<Unit>> Handle(SaveAVProReadersRequest request, CancellationToken cancellationToken)
	{
		// Find existing database object
		var ids = request.Models.Select(c => c.Id).ToArray();
		// Only rows whose Id is in the request are loaded, so a stored reader with the same serial
		// number but a different Id is not found here.
		var actualReaders = await _context.AVProReaders.Where(x => ids.Any(y => x.Id == y)).ToArrayAsync(cancellationToken);

		foreach (var reader in request.Models)
		{
			// If the request holds Id A with serial S1 and the database holds Id B with serial S1,
			// nothing matches and a new entity with Id A is added.
			var actual = actualReaders.FirstOrDefault(c => c.SerialNumber == reader.SerialNumber);

			if (actual is null)
			{
				actual = new AVProReader();
				_context.AVProReaders.Add(actual);
			}

			// Id is copied, so inserted readers keep the caller's Id rather than a generated one.
			actual.Id = reader.Id;
			actual.AutoSyncPeriod = reader.AutoSyncPeriod;
			actual.FirmwareVersion = reader.FirmwareVersion;
			actual.IPAddress = reader.IPAddress;
			actual.IsAutoSyncEnabled = reader.IsAutoSyncEnabled;
			actual.IsDisabled = reader.IsDisabled;
			actual.LastQCDate = reader.LastQCDate;
			actual.LastSyncDate = reader.LastSyncDate;
			actual.Name = reader.Name;
			actual.Password = reader.Password;
			actual.SerialNumber = reader.SerialNumber;
			actual.Status = reader.Status;
		}

		// All inserts and updates in the batch are written by this one save call.
		await _context.SaveChangesAsync(cancellationToken);

		_context.Dispose();

		return new ValidationResponse<Unit>(Unit.Value);
	}
}
