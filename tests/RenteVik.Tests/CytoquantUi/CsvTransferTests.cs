/*
 * Round-trips the Cytoquant screens' CSV files for measurements, operators and test plans, each
 * time writing with one shared Export and reading back with the matching importer. Measurements go
 * through the full import, which uses an ImportHelper over the app's mediator, and are then
 * checked in the app's data context. Operators and test plans stop at the importer's read step.
 * There ReadRows collects the parsed records so they can be compared field by field with what was
 * exported. The folder-based tests create a temporary folder and delete it at the end.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.Measurements;
using OperatorImportModel = RenteVik.Cytoquant.UI.Core.Import.Operators.OperatorImportModel;
using OperatorsImport = RenteVik.Cytoquant.UI.Core.Import.Operators.Import;
using TestPlansImport = RenteVik.Cytoquant.UI.Core.Import.TestPlans.Import;
using RenteVik.DataManager.Shared.Services;
using RenteVik.Tests;
using RenteVik.Tests.Cytoquant;

namespace RenteVik.Tests.CytoquantUi;

/// <summary>
/// The Cytoquant screens' CSV jobs (007 Core/Export, Core/Import) over the back end as the Launcher
/// joins it. The importer and the exporter are built as the container builds them: registering the
/// 007 assembly itself needs the WPF runtime, which the tests lack (so do the operator and test
/// plan import helpers, which ask before overwriting through a WPF message-box result: those two
/// importers are tried up to their read step, which hands the rows to the helper).
/// </summary>
public class CsvTransferTests
{
    /// <summary>
    /// xUnit builds a new class instance for every test method, so each test gets its own exporter.
    /// </summary>
    private readonly Export _export = new(new NullLogManager());

    [Fact]
    public async Task Exported_measurements_import_back_as_imported_results()
    {
        using var app = new CytoquantApp();
        // The CSV is written beside the app's database file, so it stays inside the folder that
        // the app owns.
        var file = Path.Combine(Path.GetDirectoryName(app.DatabaseFile)!, "results.csv");
        var measuredOn = new DateTime(2024, 3, 5, 14, 30, 0);
        // One measurement carries a cell count with a pass result and no errors. The other carries
        // a particle count and one error, so both kinds of result columns and the error column are
        // read back.
        Measurement[] results =
        [
            new() { InstrumentGeneratedId = "A-1", InstrumentId = "7", InstrumentName = "Lab", Operator = "Anna", MeasuredOn = measuredOn, CellCount = 1200, CellResult = ResultOption.Pass, Errors = [] },
            new() { InstrumentGeneratedId = "A-2", InstrumentId = "7", InstrumentName = "Lab", Operator = "Ben", MeasuredOn = measuredOn.AddHours(1), ParticleCount = 35, Errors = [MeasurementError.TooFewCells] },
        ];

        // Given a full file path, ToCsv writes exactly that file and returns true when the write
        // succeeds.
        Assert.True(_export.ToCsv(results, file));
        // Unlike the operator and plan importers below, this importer gets a helper that sends the
        // rows through the app's mediator, so they end up stored.
        var import = new Import(new NullLogManager(), new ImportHelper(app.Mediator), app.Mediator);
        // FromCSVAsync reports its outcome as a string, and "Success" is the value a finished
        // import returns.
        Assert.Equal("Success", await import.FromCSVAsync(file));

        // Ordering by the generated id makes index 0 the "A-1" row and index 1 the "A-2" row for
        // the checks that follow.
        var stored = app.Services.GetRequiredService<IDataContext>().Measurements.OrderBy(m => m.InstrumentGeneratedId).ToList();
        Assert.Equal(["A-1", "A-2"], stored.Select(m => m.InstrumentGeneratedId));
        // Every row that comes in from a CSV is flagged as imported, whatever its other values.
        Assert.All(stored, m => Assert.True(m.IsImported));
        // The test time has whole minutes and no seconds, and it must compare equal after passing
        // through the file's text.
        Assert.Equal(measuredOn, stored[0].MeasuredOn);
        Assert.Equal(1200, stored[0].CellCount);
        Assert.Equal([MeasurementError.TooFewCells], stored[1].Errors);
    }

    [Fact]
    public void Measurements_export_to_a_csv_file_in_a_chosen_folder()
    {
        // When ToCsv is given a folder instead of a file, it chooses the file name itself. That is
        // why the check below matches only the name's fixed ending.
        var folder = Directory.CreateTempSubdirectory("results").FullName;
        Measurement[] results = [new() { InstrumentGeneratedId = "A-1", Operator = "Anna", MeasuredOn = new DateTime(2024, 3, 5, 14, 30, 0), Errors = [] }];

        Assert.True(_export.ToCsv(results, folder));

        // Exactly one file is created, and its name ends in "_CytoQuant_Results_Export.csv".
        Assert.Single(Directory.GetFiles(folder, "*_CytoQuant_Results_Export.csv"));
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task Operators_export_to_a_csv_file_in_a_chosen_folder_and_read_back_in_the_import()
    {
        var folder = Directory.CreateTempSubdirectory("operators").FullName;
        // The operator view model is built with an OperatorValidator, as the screens build it.
        var anna = new OperatorViewModel(new OperatorValidator()) { Name = "Anna", Pin = "1234", ModifiedOn = new DateTime(2024, 5, 1, 8, 0, 0) };

        Assert.True(_export.ToCsv([anna], folder));

        var file = Assert.Single(Directory.GetFiles(folder, "*_CytoQuant_Operators_Export.csv"));
        // Every field is quoted, the header names are fixed, and the modified time is written as
        // day.month.year hours:minutes, so 1 May 2024 08:00 becomes "01.05.2024 08:00".
        Assert.Equal(["\"Name\",\"PIN\",\"Modified\"", "\"Anna\",\"1234\",\"01.05.2024 08:00\""], File.ReadAllLines(file));
        var read = new ReadRows();
        // The importer parses the file and hands the parsed records to GenerateOperatorViewModels,
        // which is where ReadRows captures them.
        Assert.Equal("Success", await new OperatorsImport(new NullLogManager(), read).FromCSVAsync(file));
        var row = Assert.IsType<OperatorImportModel>(Assert.Single(read.Rows));
        // Name, PIN and modified time come back exactly as they were exported.
        Assert.Equal((anna.Name, anna.Pin, anna.ModifiedOn), (row.Name, row.Pin, row.ModifiedOn));
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task Test_plans_export_one_row_per_test_point_and_read_back_in_the_import()
    {
        // Test plans are exported to an explicit file path inside a fresh temporary folder.
        var file = Path.Combine(Directory.CreateTempSubdirectory("plans").FullName, "plans.csv");
        var modifiedOn = new DateTime(2024, 3, 2, 10, 0, 0);
        // The first point fills only a few columns, while the second fills every column. This
        // covers both empty optional fields and full ones, including an exponent value (3e6) and
        // enum values.
        TestPlanLocationViewModel[] points =
        [
            new() { PlanName = "Daily", LocationName = "Sink", LocationLevel1Name = "Kitchen", Order = 1, Rank = "A" },
            new()
            {
                PlanName = "Daily", PlanModifiedOn = modifiedOn, LocationName = "Door", LocationLevel1Name = "Hall",
                LocationLevel2Name = "Floor 0", LocationLevel3Name = "B", LocationLevel4Name = "Site", LocationLevel5Name = "Oslo", Order = 2, LowerCellThreshold = 100, UpperCellThreshold = 250.5,
                UpperParticleThreshold = 3e6, Type = SampleType.Sample, Unit = SampleUnit.per_mL, UnitValue = 2,
                Rank = "B", LocationModifiedOn = modifiedOn.AddDays(1), Comment = "by the door"
            },
        ];

        Assert.True(_export.ToCsv(points, file));

        var lines = File.ReadAllLines(file);
        // The header starts with the plan columns and then the location levels, in this order.
        Assert.StartsWith("\"Test plan\",\"Last modified\",\"Test point\",\"Location level 1\"", lines[0]);
        // One header line plus one line per test point gives 3 lines for the 2 points.
        Assert.Equal(3, lines.Length);
        // The second point's PlanModifiedOn of 2 March 2024 10:00 is written as "02.03.2024
        // 10:00".
        Assert.StartsWith("\"Daily\",\"02.03.2024 10:00\",\"Door\",\"Hall\"", lines[2]);
        var read = new ReadRows();
        Assert.Equal("Success", await new TestPlansImport(new NullLogManager(), read).FromCSVAsync(file));
        // The test-plan importer hands its rows on as TestPlanLocationViewModel objects, so the
        // cast cannot fail here.
        var rows = read.Rows.Cast<TestPlanLocationViewModel>().ToList();
        Assert.Equal([("Sink", "Kitchen", 1), ("Door", "Hall", 2)], rows.Select(r => (r.LocationName, r.LocationLevel1Name, r.Order)));
        // Strict equivalence requires every property of the fully filled point to survive the
        // round trip, not only the columns checked above.
        Assert.Equivalent(points[1], rows[1], strict: true);
        // The file's parent folder is the temporary folder created at the start, and it is removed
        // together with its contents.
        Directory.Delete(Path.GetDirectoryName(file)!, true);
    }

    /// <summary>
    /// Takes the rows an importer's read step hands on, in place of the import helpers (which ask
    /// before overwriting through a WPF message box).
    /// </summary>
    private sealed class ReadRows : RenteVik.Cytoquant.UI.Core.Import.Operators.IImportHelper,
        RenteVik.Cytoquant.UI.Core.Import.TestPlans.IImportHelper
    {
        /// <summary>
        /// Holds the records from either importer in the order they arrive. Operator and test-plan
        /// records share this one list because each test uses only one importer.
        /// </summary>
        public List<object> Rows { get; } = [];

        public ICollection<OperatorViewModel> GenerateOperatorViewModels(IEnumerable<OperatorImportModel> records)
        {
            // Keeps the parsed operator records, then returns no view models so there is nothing
            // for the save step to write.
            Rows.AddRange(records);
            return [];
        }

        /// <summary>
        /// Always reports "Success" and saves nothing.
        /// </summary>
        public Task<string> SaveOperatorsAsync(ICollection<OperatorViewModel> operatorViewModels) => Task.FromResult("Success");

        public Task<int> GenerateAndSaveTestPlanViewModels(ICollection<TestPlanLocationViewModel> records)
        {
            Rows.AddRange(records);
            // Returns the record count, as if every row had been saved.
            return Task.FromResult(records.Count);
        }
    }
}
