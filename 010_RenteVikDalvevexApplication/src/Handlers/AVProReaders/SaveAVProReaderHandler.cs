/*
 * Upserts one AVProReader keyed on serial number. It loads the first stored reader whose
 * SerialNumber matches the request model, or creates one and adds it when none matches. It then
 * copies the model's fields onto that reader, saves, and disposes the injected context.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;

using RenteVik.DataManager.Shared.Domain;
using RenteVik.DataManager.Shared.Domain.Entities;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders;

public class SaveAVProReaderHandler : IRequestHandler<SaveAVProReaderRequest, ValidationResponse<Unit>>
{
    private IDataContext _context;

    public SaveAVProReaderHandler(IDataContext context)
    {
        _context = context;
    }

    public async Task<ValidationResponse<Unit>> Handle(SaveAVProReaderRequest request, CancellationToken cancellationToken)
    {
        var model = request.Model;

        // The match is by SerialNumber only, so every other field of the model is treated as new
        // data for the found row.
        var reader = await _context.AVProReaders.FirstOrDefaultAsync(x => x.SerialNumber == model.SerialNumber, cancellationToken);

        if (reader == null)
        {
            reader = new AVProReader();
            _context.AVProReaders.Add(reader);
        }

        // Location, IsVirtual and the firmware and identity read dates are not copied here, so an
        // existing row keeps its stored values for them.
        reader.AutoSyncPeriod = model.AutoSyncPeriod;
        reader.FirmwareVersion = model.FirmwareVersion;
        reader.IPAddress = model.IPAddress;
        reader.IsAutoSyncEnabled = model.IsAutoSyncEnabled;
        reader.IsDisabled = model.IsDisabled;
        reader.LastQCDate = model.LastQCDate;
        reader.LastSyncDate = model.LastSyncDate;
        reader.Name = model.Name;
        reader.Password = model.Password;
        reader.SerialNumber = model.SerialNumber;

        await _context.SaveChangesAsync(cancellationToken);

        // The context is disposed after the save, so anything later in the same scope that uses
        // this injected instance meets a disposed context.
        _context.Dispose();

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
