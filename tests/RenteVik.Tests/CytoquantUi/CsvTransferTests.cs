using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.Measurements;
using RenteVik.DataManager.Shared.Services;
using RenteVik.Tests;
using RenteVik.Tests.Cytoquant;

namespace RenteVik.Tests.CytoquantUi;

/// <summary>
/// The Cytoquant screens' CSV jobs (007 Core/Export, Core/Import) over the back end as the Launcher
/// joins it. The importer and the exporter are built as the container builds them: registering the
/// 007 assembly itself needs the WPF runtime, which the tests lack (so do the operator and test
/// plan importers, which ask before overwriting through a WPF message-box result).
/// </summary>
public class CsvTransferTests
{
    private readonly Export _export = new(new NullLogManager());

    [Fact]
    public async Task Exported_measurements_import_back_as_imported_results()
    {
        using var app = new CytoquantApp();
        var file = Path.Combine(Path.GetDirectoryName(app.DatabaseFile)!, "results.csv");
        var measuredOn = new DateTime(2024, 3, 5, 14, 30, 0);
        Measurement[] results =
        [
            new() { InstrumentGeneratedId = "A-1", InstrumentId = "7", InstrumentName = "Lab", Operator = "Anna", MeasuredOn = measuredOn, CellCount = 1200, CellResult = ResultOption.Pass, Errors = [] },
            new() { InstrumentGeneratedId = "A-2", InstrumentId = "7", InstrumentName = "Lab", Operator = "Ben", MeasuredOn = measuredOn.AddHours(1), ParticleCount = 35, Errors = [MeasurementError.TooFewCells] },
        ];

        Assert.True(_export.ToCsv(results, file));
        var import = new Import(new NullLogManager(), new ImportHelper(app.Mediator), app.Mediator);
        Assert.Equal("Success", await import.FromCSVAsync(file));

        var stored = app.Services.GetRequiredService<IDataContext>().Measurements.OrderBy(m => m.InstrumentGeneratedId).ToList();
        Assert.Equal(["A-1", "A-2"], stored.Select(m => m.InstrumentGeneratedId));
        Assert.All(stored, m => Assert.True(m.IsImported));
        Assert.Equal(measuredOn, stored[0].MeasuredOn);
        Assert.Equal(1200, stored[0].CellCount);
        Assert.Equal([MeasurementError.TooFewCells], stored[1].Errors);
    }

    [Fact]
    public void Operators_export_to_a_csv_file_in_a_chosen_folder()
    {
        var folder = Directory.CreateTempSubdirectory("operators").FullName;
        var anna = new OperatorViewModel(new OperatorValidator()) { Name = "Anna", Pin = "1234", ModifiedOn = new DateTime(2024, 5, 1, 8, 0, 0) };

        Assert.True(_export.ToCsv([anna], folder));

        var file = Assert.Single(Directory.GetFiles(folder, "*_CytoQuant_Operators_Export.csv"));
        Assert.Equal(["\"Name\",\"PIN\",\"Last Modified\"", "\"Anna\",\"1234\",\"01.05.2024 08:00\""], File.ReadAllLines(file));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void Test_plans_export_one_row_per_test_point()
    {
        var file = Path.Combine(Directory.CreateTempSubdirectory("plans").FullName, "plans.csv");
        TestPlanLocationViewModel[] points =
        [
            new() { PlanName = "Daily", LocationName = "Sink", LocationLevel1Name = "Kitchen", Order = 1, Rank = "A" },
            new() { PlanName = "Daily", LocationName = "Door", LocationLevel1Name = "Hall", Order = 2, Rank = "B" },
        ];

        Assert.True(_export.ToCsv(points, file));

        var lines = File.ReadAllLines(file);
        Assert.StartsWith("\"Test plan\",\"Last modified\",\"Test point\",\"Location level 1\"", lines[0]);
        Assert.Equal(3, lines.Length);
        Assert.StartsWith("\"Daily\",\"01.01.0001 00:00\",\"Door\",\"Hall\"", lines[2]);
        Directory.Delete(Path.GetDirectoryName(file)!, true);
    }
}
