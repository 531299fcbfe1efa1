/*
 * Upserts a batch of AVProReaders in one save. Every stored reader is loaded into memory, and each
 * request model is matched to one by SerialNumber. A model with no match becomes a new entity
 * added to the context. Its fields are copied across, and a single SaveChangesAsync commits the
 * whole batch before the context is disposed.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public class SaveAVProReadersHandler : IRequestHandler<SaveAVProReadersRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public SaveAVProReadersHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveAVProReadersRequest request, CancellationToken cancellationToken)
    {
        // This is a tracked load of the whole table, so the field assignments below are detected
        // on save, and the per-model lookup runs in memory.
        var results = await _context.AVProReaders.ToArrayAsync(cancellationToken);

        foreach (var item in request.Models)
        {
            var reader = results.FirstOrDefault(x => x.SerialNumber == item.SerialNumber);

            // New readers are not added to results, so two models with the same unmatched serial
            // in one batch produce two new rows.
            if (reader == null)
            {
                reader = new AVProReader();
                _context.AVProReaders.Add(reader);
            }

            reader.AutoSyncPeriod = item.AutoSyncPeriod;
            reader.FirmwareVersion = item.FirmwareVersion;
            reader.IPAddress = item.IPAddress;
            reader.IsAutoSyncEnabled = item.IsAutoSyncEnabled;
            reader.IsDisabled = item.IsDisabled;
            reader.LastQCDate = item.LastQCDate;
            reader.LastSyncDate = item.LastSyncDate;
            reader.Name = item.Name;
            reader.Location = item.Location;
            reader.Password = item.Password;
            reader.IsVirtual = item.IsVirtual;
            reader.SerialNumber = item.SerialNumber;
            reader.LastFirmwareReadDate = item.LastFirmwareReadDate;
            reader.LastIdentityReadDate = item.LastIdentityReadDate;
        }

        await _context.SaveChangesAsync(cancellationToken);

        _context.Dispose();

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
