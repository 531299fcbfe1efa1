/*
 * Serves the whole list of stored measurements, first filling an empty measurement table with
 * sample rows. Handle asks the data context whether any measurement exists. Only when none do does
 * it call GenerateDummyMeasurements, which builds the rows in memory, adds them and saves them.
 * Handle then reads the whole table back. Because the check depends only on the table being empty,
 * a store that already holds measurements is returned as it is, and the request object itself
 * supplies nothing the handler reads.
 */
#nullable disable
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;
/// <summary>
/// Handler for LoadMeasurementsRequest that returns every row with no filtering, ordering or
/// paging, so measurements with IsArchived set come back alongside the rest.
/// </summary>
public class LoadMeasurementsHandler : IRequestHandler<LoadMeasurementsRequest, List<Measurement>>
{
    /// <summary>
    /// Data context given through the constructor; the emptiness check, the seeding writes and the
    /// final read all go through its Measurements set.
    /// </summary>
    private readonly IDataContext _context;

    public LoadMeasurementsHandler(IDataContext context)
    {
        _context = context;
    }

    /// <summary>
    /// The emptiness check has to come before the read so that a fresh store is seeded first;
    /// otherwise the first call would return an empty list. The cancellation token reaches every
    /// database call, so a cancel during seeding can stop before SaveChangesAsync, leaving the
    /// table empty for the next request to seed again.
    /// </summary>
    public async Task<List<Measurement>> Handle(LoadMeasurementsRequest request, CancellationToken cancellationToken)
    {
        // AnyAsync only asks whether a row exists rather than counting or loading rows, so a
        // populated table costs one existence query before the full load.
        if (!await _context.Measurements.AnyAsync(cancellationToken))
        {
            await GenerateDummyMeasurements(cancellationToken);
        }

        // On a freshly seeded store this returns the 21 rows just saved; otherwise it returns
        // whatever is stored.
        return await _context.Measurements.ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Writes 21 sample measurements to the store. Each pass of the loop builds the seven templates
    /// anew, so every row is a separate entity with its own InstrumentGeneratedId from
    /// Guid.NewGuid.
    /// </summary>
    private async Task GenerateDummyMeasurements(CancellationToken cancellationToken)
    {
        // Collects all rows first so they are staged in one AddRangeAsync call and committed by a
        // single SaveChangesAsync.
        var result = new List<Measurement>();
        // The counter only sets how many copies of the seven templates are made: 3 passes × 7
        // templates = 21 rows.
        for (int i = 0; i < 3; i++)
        {
            // The seven templates give rows of different shapes. The first four carry both cell
            // and particle values, though the third has no particle thresholds or particle result.
            // The fifth has no cell thresholds or cell result. The last two have CellResult
            // Aborted, null cell counts and the errors CellAborted and ParticleAborted, and the
            // final one also has null particle counts and thresholds.
            result.AddRange(
            new List<Measurement>
            {
                new Measurement
                {
                    // MeasuredOn is an offset from DateTime.Now in local time at the moment of
                    // seeding, so a table seeded at time T holds rows dated one, two, four and
                    // five years before T. Comments joined from GUIDs have fixed lengths because
                    // Guid.ToString() yields 36 characters: two give 72, three give 108 and four
                    // give 144. Of the other templates, one has a fixed sentence and one has null.
                    // IsImported is true on every row, which is the flag SaveMeasurementsHandler
                    // requires before it overwrites a stored match.
                    InstrumentName = "Instrument 1",
                    InstrumentId = "313",
                    CellCount = 30,
                    CellCountArea = 30,
                    LowerCellThreshold = 20,
                    UpperCellThreshold = 10,
                    CellResult = Domain.Entities.Measurements.ResultOption.Optimal,
                    ParticleCount = 20,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = 30,
                    LowerParticleThreshold = 30,
                    Location = "Location 1",
                    ParticleResult = Domain.Entities.Measurements.ResultOption.Low,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Operator A",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    Rank = "44",
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Comment = $"Dummy sentence: we might wanna add something to it?"
                },
                new Measurement
                {
                    InstrumentName = "Instrument 2",
                    InstrumentId = "3133",
                    CellCount = 10,
                    CellCountArea = 30,
                    LowerCellThreshold = 20,
                    UpperCellThreshold = 10,
                    ParticleCount = 70,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = 80,
                    LowerParticleThreshold = 60,
                    Location = "Location 2",
                    CellResult = Domain.Entities.Measurements.ResultOption.Low,
                    ParticleResult = Domain.Entities.Measurements.ResultOption.High,
                    TestPoint = "Test Point 2",
                    Plan = "Plan 2",
                    SampleSize = 23,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-4),
                    Operator = "Operator B",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "44",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new Measurement
                {
                    InstrumentName = "Instrument 3",
                    InstrumentId = "413",
                    CellCount = 30,
                    CellCountArea = 30,
                    LowerCellThreshold = 20,
                    UpperCellThreshold = 40,
                    ParticleCount = 20,
                    ParticleCountArea = 30,
                    CellResult = Domain.Entities.Measurements.ResultOption.High,
                    ParticleResult = null,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = null,
                    Location = "Location 3",
                    TestPoint = "Test Point 3",
                    Plan = "Plan 3",
                    SampleSize = 43,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-1),
                    Operator = "Operator C",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "44",
                    Comment = null
                },
                new Measurement
                {
                    InstrumentName = "Instrument 4",
                    InstrumentId = "7713",
                    CellCount = 40,
                    CellCountArea = 30,
                    LowerCellThreshold = 50,
                    UpperCellThreshold = 10,
                    ParticleCount = 60,
                    ParticleCountArea = 30,
                    CellResult = Domain.Entities.Measurements.ResultOption.Low,
                    ParticleResult = Domain.Entities.Measurements.ResultOption.Optimal,
                    UpperParticleThreshold = 20,
                    LowerParticleThreshold = 50,
                    Location = "Location 4",
                    TestPoint = "Test Poiint 2",
                    Plan = "Plan 2",
                    SampleSize = 13444,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-5),
                    Operator = "Operator D",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "24",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new Measurement
                {
                    InstrumentName = "Instrument 10",
                    InstrumentId = "331213",
                    CellCount = 11,
                    CellCountArea = 12,
                    CellResult = null,
                    LowerCellThreshold = null,
                    UpperCellThreshold = null,
                    ParticleCount = 30,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = 30,
                    Location = "Location 1",
                    ParticleResult = Domain.Entities.Measurements.ResultOption.Optimal,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Operator A",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new Measurement
                {
                    InstrumentName = "Instrument 10",
                    InstrumentId = "331213",
                    CellCount = null,
                    CellCountArea = null,
                    CellResult = ResultOption.Aborted,
                    Errors = new List<MeasurementError>
                    {
                        MeasurementError.CellAborted,
                        MeasurementError.ParticleAborted
                    },
                    LowerCellThreshold = null,
                    UpperCellThreshold = null,
                    ParticleCount = 30,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = 30,
                    Location = "Location 1",
                    ParticleResult = Domain.Entities.Measurements.ResultOption.Optimal,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    IsImported = true,
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Operator A",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new Measurement
                {
                    InstrumentName = "Instrument 10",
                    InstrumentId = "331213",
                    CellCount = null,
                    CellCountArea = null,
                    CellResult = ResultOption.Aborted,
                    Errors = new List<MeasurementError>
                    {
                        MeasurementError.CellAborted,
                        MeasurementError.ParticleAborted
                    },
                    LowerCellThreshold = null,
                    UpperCellThreshold = null,
                    ParticleCount = null,
                    ParticleCountArea = null,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = null,
                    Location = "Location 1",
                    ParticleResult = Domain.Entities.Measurements.ResultOption.Optimal,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    IsImported = true,
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Operator A",
                    Unit = Domain.Entities.Plans.SampleUnit.MicroLiter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
            });
        }

        // AddRangeAsync only stages the rows in the context; nothing reaches the store until
        // SaveChangesAsync runs.
        await _context.Measurements.AddRangeAsync(result, cancellationToken);
        // This has to finish before Handle's ToListAsync; without it the read would query a store
        // that still has no rows.
        await _context.SaveChangesAsync(cancellationToken);
    }
}
