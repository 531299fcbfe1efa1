/*
 * Returns every stored measurement, and first fills the store with a fixed set of sample
 * measurements if it holds none. Handle checks whether any row exists and calls
 * GenerateDummyMeasurements only when the set is empty. It then reads the whole set back, so the
 * sample rows are returned on that first call. The seeding method builds 21 entities in memory,
 * queues them on the context and saves them in one call. That save must finish before the
 * read-back, because the read queries the store and not the tracked entities.
 */
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace RenteVik.Cytoquant.Application.Handlers.Measurements;
/// <summary>
/// MediatR handler; the data context arrives through the primary constructor and is the only state
/// it keeps.
/// </summary>
public class LoadMeasurementsHandler(IDataContext context) : IRequestHandler<LoadMeasurementsRequest, List<Domain.Entities.Measurements.Measurement>>
{
    /// <summary>
    /// Held in a readonly field, so the reference cannot be reassigned after construction.
    /// </summary>
    private readonly IDataContext dataContext = context;

    public async Task<List<Domain.Entities.Measurements.Measurement>> Handle(LoadMeasurementsRequest request, CancellationToken cancellationToken)
    {
        // AnyAsync asks the store whether at least one row exists, so seeding happens only while
        // the set is completely empty. Once any measurement exists, including one saved through
        // SaveMeasurementsHandler, no sample data is added.
        if (!await dataContext.Measurements.AnyAsync(cancellationToken))
        {
            // Seeding returns nothing; its rows reach the caller only through the query below,
            // which runs after the save has completed.
            await GenerateDummyMeasurements(cancellationToken);
        }
        // Loads every row with no filter, ordering or paging, so archived measurements are
        // included and the order is whatever the store returns.
        return await dataContext.Measurements.ToListAsync(cancellationToken);
    }

    /// <summary>
    /// Builds seven sample entities per loop pass over three passes, giving 3 × 7 = 21 rows. Each
    /// pass repeats the same field values, and only the time- and Guid-based fields differ between
    /// copies.
    /// </summary>
    private async Task GenerateDummyMeasurements(CancellationToken cancellationToken)
    {
        // Collection expression that creates an empty list; it gathers all passes before anything
        // touches the context.
        List<Domain.Entities.Measurements.Measurement> dummy = [];
        // The loop count sets how many copies of the seven templates are inserted, and each extra
        // pass adds seven rows.
        for (int i = 0; i < 3; i++)
        {
            // Each entity is constructed fresh in every pass, so DateTime.Now and Guid.NewGuid are
            // evaluated again for each copy and no instance is shared between iterations.
            dummy.AddRange(new Domain.Entities.Measurements.Measurement[]
            {
                new()
                {
                    // The templates cover varied data shapes. They include warning, pass, fail and
                    // missing results, and null thresholds on either side. One row has null cell
                    // values and is marked Invalid with two cell-density errors, and another has
                    // both cell and particle counts null. MeasuredOn is set one to five years
                    // before the current local time. Comments are null, plain text, or two to four
                    // joined Guid strings; a default Guid string has 36 characters, so four give
                    // 144. InstrumentGeneratedId gets a new Guid per row, and it is the key
                    // SaveMeasurementsHandler matches on.
                    InstrumentName = "Instrument 1",
                    InstrumentId = "313",
                    CellCount = 30,
                    CellCountArea = 30,
                    LowerCellThreshold = 20,
                    UpperCellThreshold = 10,
                    CellResult = ResultOption.Warning,
                    ParticleCount = 20,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = 30,
                    LowerParticleThreshold = 30,
                    Location = "Location 1",
                    ParticleResult = ResultOption.Pass,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Jordan",
                    Unit = SampleUnit.Liter,
                    Rank = "44",
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Comment = "Dummy sentence: we might wanna add something to it?"
                },
                new()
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
                    CellResult = ResultOption.Pass,
                    ParticleResult = ResultOption.Fail,
                    TestPoint = "Test Point 2",
                    Plan = "Plan 2",
                    SampleSize = 23,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-4),
                    Operator = "Casey",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "44",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new()
                {
                    InstrumentName = "Instrument 3",
                    InstrumentId = "413",
                    CellCount = 30,
                    CellCountArea = 30,
                    LowerCellThreshold = 20,
                    UpperCellThreshold = 40,
                    ParticleCount = 20,
                    ParticleCountArea = 30,
                    CellResult = ResultOption.Fail,
                    ParticleResult = null,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = null,
                    Location = "Location 3",
                    TestPoint = "Test Point 3",
                    Plan = "Plan 3",
                    SampleSize = 43,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-1),
                    Operator = "Robin",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "44",
                    Comment = null
                },
                new()
                {
                    InstrumentName = "Instrument 4",
                    InstrumentId = "7713",
                    CellCount = 40,
                    CellCountArea = 30,
                    LowerCellThreshold = 50,
                    UpperCellThreshold = 10,
                    ParticleCount = 60,
                    ParticleCountArea = 30,
                    CellResult = ResultOption.Pass,
                    ParticleResult = ResultOption.Warning,
                    UpperParticleThreshold = 20,
                    LowerParticleThreshold = 50,
                    Location = "Location 4",
                    TestPoint = "Test Poiint 2",
                    Plan = "Plan 2",
                    SampleSize = 13444,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-5),
                    Operator = "Taylor",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "24",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new()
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
                    ParticleResult = ResultOption.Warning,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Jordan",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    IsImported = true,
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new()
                {
                    InstrumentName = "Instrument 10",
                    InstrumentId = "331213",
                    CellCount = null,
                    CellCountArea = null,
                    CellResult = ResultOption.Invalid,
                    LowerCellThreshold = null,
                    Errors = [MeasurementError.CELL_DENSITY, MeasurementError.CELL_DENSITY_AREA],
                    UpperCellThreshold = null,
                    ParticleCount = 30,
                    ParticleCountArea = 30,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = 30,
                    Location = "Location 1",
                    ParticleResult = ResultOption.Warning,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    IsImported = true,
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Jordan",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                },
                new()
                {
                    InstrumentName = "Instrument 10",
                    InstrumentId = "331213",
                    CellCount = null,
                    CellCountArea = null,
                    CellResult = ResultOption.Invalid,
                    LowerCellThreshold = null,
                    Errors = [MeasurementError.CELL_DENSITY, MeasurementError.CELL_DENSITY_AREA],
                    UpperCellThreshold = null,
                    ParticleCount = null,
                    ParticleCountArea = null,
                    UpperParticleThreshold = null,
                    LowerParticleThreshold = null,
                    Location = "Location 1",
                    ParticleResult = ResultOption.Warning,
                    TestPoint = "Test Point 1",
                    Plan = "Plan 1",
                    SampleSize = 13,
                    SampleType = "Liqud",
                    IsImported = true,
                    MeasuredOn = DateTime.Now.AddYears(-2),
                    Operator = "Jordan",
                    Unit = SampleUnit.Liter,
                    InstrumentGeneratedId = Guid.NewGuid().ToString(),
                    Rank = "54",
                    Comment = Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString() + Guid.NewGuid().ToString()
                }
            });
        }
        // AddRangeAsync only starts tracking the 21 entities as added; nothing reaches the store
        // until the save below.
        await dataContext.Measurements.AddRangeAsync(dummy, cancellationToken);
        // Writes all seeded rows in a single SaveChangesAsync call. EF Core wraps that call in one
        // transaction by default where the provider supports it, so the seed is stored whole or
        // not at all.
        await dataContext.SaveChangesAsync(cancellationToken);
    }
}
