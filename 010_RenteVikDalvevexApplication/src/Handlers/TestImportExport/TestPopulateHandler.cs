/*
 * Refreshes the test catalogue from a bundled archive read through the import handler, but only
 * when the archive's version is newer than the one stored in settings. Tests that match are
 * updated in place, and missing ones are added. Each test's ranges are synced to the archive, and
 * every stored report is then relinked against the full list. The new version is saved together
 * with all changes.
 */
using FluentValidation;
using MediatR;
using Microsoft.EntityFrameworkCore;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Dalvevex.Application.Handlers.TestImportExport;

public record TestPopulateRequest : IRequest<ValidationResponse<Unit>>;

public class TestPopulateHandler : IRequestHandler<TestPopulateRequest, ValidationResponse<Unit>>
{
    private readonly IMediator _mediator;
    private readonly IDataContext _context;
    private readonly string _initialTests;

    public TestPopulateHandler(IMediator mediator,
                               IDataContext context)
    {
        _mediator = mediator;
        _context = context;
        _initialTests = "Initialize.dat";
    }
    
    public async Task<ValidationResponse<Unit>> Handle(TestPopulateRequest request, CancellationToken cancellationToken)
    {
        var packageRequest = new TestImportRequest(_initialTests, true);
        var bundle = (await _mediator.Send(packageRequest, cancellationToken)).Data;
        // FirstAsync expects a settings row to exist, because its version decides whether anything
        // runs.
        var settings = await _context.Settings.FirstAsync(cancellationToken);

        // With archive version 3 and a stored 2, the import runs and stores 3; with a stored 3 it
        // is skipped, so each version applies once.
        if (bundle.Version > settings.TestInitializationVersion)
        {
            var allTests = await _context.Tests.Include(x => x.Ranges).ToListAsync(cancellationToken);
            var testReports = await _context.TestReports.ToListAsync(cancellationToken);
            foreach (var test in bundle.Tests)
            {
                var currentTest = allTests
                    .FirstOrDefault(t => t.Name.PermissiveEquals(test.Name) &&
                                         t.Commodity.PermissiveEquals(test.Commodity) &&
                                         t.TestMode == test.TestMode);
                if (currentTest is null)
                {
                    currentTest = new Test
                    {
                        Ranges = new List<TestRange>(),
                        TestReports1 = new List<TestReport>(),
                        TestReports2 = new List<TestReport>(),
                        TestReports3 = new List<TestReport>(),
                        Name = test.Name,
                        Commodity = test.Commodity,
                        TestMode = test.TestMode,
                        Id = Guid.NewGuid()
                    };
                    _context.Tests.Add(currentTest);
                    // Adding the new test to the local list lets later archive entries match it
                    // instead of creating duplicates.
                    allTests.Add(currentTest);
                }

                // The list starts with all current ranges, and each range matched by exact start
                // and end is taken out, so the ranges left over are the ones absent from the
                // archive.
                var deleteRange = currentTest.Ranges.ToList();
                foreach (var range in test.Ranges)
                {
                    var currentRange = currentTest.Ranges.FirstOrDefault(r => r.RangeStart.Equals(range.RangeStart) && r.RangeEnd.Equals(range.RangeEnd));
                    if (currentRange is null)
                    {
                        currentRange = new TestRange();
                        currentTest.Ranges.Add(currentRange);
                        currentRange.RangeStart = range.RangeStart;
                        currentRange.RangeEnd = range.RangeEnd;
                        currentRange.IsPrimary = range.IsPrimary;
                    }
                    else
                    {
                        // A matched range keeps its local IsPrimary flag, because only new ranges
                        // copy it from the archive.
                        deleteRange.Remove(currentRange);
                    }
                }

                foreach (var range in deleteRange)
                {
                    currentTest.Ranges.Remove(range);
                }

                currentTest.Color = test.Color;
                currentTest.ResultUnit = test.ResultUnit;
                currentTest.IsLocked = test.IsLocked;
                // Thresholds are overwritten only for locked tests, so an unlocked test keeps its
                // local limits.
                if (currentTest.IsLocked)
                {
                    currentTest.LowerThreshold = test.LowerThreshold;
                    currentTest.UpperThreshold = test.UpperThreshold;
                }
            }

            // This runs after all tests are merged, so reports can link to tests added in this
            // pass.
            foreach (var testReport in testReports)
            {
                testReport.LinkReportToTests(allTests);
                testReport.InterpretTestReport();
            }

            settings.TestInitializationVersion = bundle.Version;

            await _context.SaveChangesAsync(cancellationToken);
        }
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}
