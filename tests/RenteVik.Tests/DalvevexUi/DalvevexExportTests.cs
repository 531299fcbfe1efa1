using System.Diagnostics;
using System.Globalization;
using System.Text;
using CsvHelper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;
using RenteVik.Dalvevex.Domain.Entities.Graphs;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.Dalvevex.UI.Core.Export;
using RenteVik.Dalvevex.UI.Core.Export.DashboardExports;
using RenteVik.Dalvevex.UI.Core.Export.Extensions;
using RenteVik.Dalvevex.UI.Core.Export.TestReportExports;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.Dalvevex.UI.Views.Charts;
using RenteVik.DataManager.Shared.Services;
using RenteVik.Tests;
using RenteVik.Tests.Dalvevex;

namespace RenteVik.Tests.DalvevexUi;

/// <summary>
/// The Dalvevex screens' export jobs (008 Core/Export) over the back end as the Launcher joins it. The
/// exporters are built as the container builds them: registering the 008 assembly itself needs the
/// WPF runtime, which the tests lack.
/// </summary>
[Collection("Dalvevex")]
public class DalvevexExportTests
{
    /// <summary>The container's one resolver (a singleton): PdfSharpCore takes no other once a PDF was made.</summary>
    internal static readonly PdfFontResolver FontResolver = new();

    [Fact]
    public async Task Automatic_lims_export_writes_the_results_list_to_the_lims_csv()
    {
        using var app = new DalvevexApp();
        await app.SeedAsync("1001", ("Aflatoxin", "12", false), ("Ochratoxin", "3", true));
        var manager = await app.StartReportManagerAsync();
        var lims = new LimsSettings { ExportPath = Path.Combine(app.Folder, "lims"), IsExportAutomatic = true, IsCSV = true };
        Directory.CreateDirectory(lims.ExportPath);

        var export = new TestReportExport(FontResolver, app.Mediator, new NullLogManager(), lims, manager);
        Assert.True(await export.ExportToLIMSAsync());

        var lines = File.ReadAllLines(Path.Combine(lims.ExportPath, "LIMS_Export.csv"));
        // the product line names the program and its version, as every part's assembly now carries them
        var program = FileVersionInfo.GetVersionInfo(Path.Combine(AppContext.BaseDirectory, "RenteVik.DataManager.Launcher.dll"));
        Assert.Equal($"{program.ProductName},{program.FileVersion}", lines[1]);
        Assert.Single(lines, l => l.Contains("Aflatoxin"));
        Assert.DoesNotContain(lines, l => l.Contains("Ochratoxin"));
        Assert.True(lims.IsLimsAvailable);
    }

    [Fact]
    public async Task Lims_csv_keeps_a_sample_name_with_a_comma_in_its_own_column()
    {
        using var app = new DalvevexApp();
        var reader = await app.SeedAsync("1001");
        var report = DalvevexApp.Report(reader, "Aflatoxin", "Corn", "12");
        report.SampleName = "Silo 3, north";
        await app.Mediator.Send(new SaveTestReportsRequest([report], false));
        var manager = await app.StartReportManagerAsync();
        var lims = new LimsSettings { ExportPath = Path.Combine(app.Folder, "lims"), IsExportAutomatic = true, IsCSV = true };
        Directory.CreateDirectory(lims.ExportPath);

        var export = new TestReportExport(FontResolver, app.Mediator, new NullLogManager(), lims, manager);
        Assert.True(await export.ExportToLIMSAsync());

        using var parser = new CsvParser(new StreamReader(Path.Combine(lims.ExportPath, "LIMS_Export.csv")), CultureInfo.InvariantCulture);
        var rows = new List<string[]>();
        while (parser.Read())
        {
            rows.Add(parser.Record!);
        }

        var header = rows.Single(r => r.Contains("Sample ID"));
        var row = Assert.Single(rows, r => r.Contains("Aflatoxin"));
        Assert.Equal(header.Length, row.Length);
        Assert.Equal("Silo 3, north", row[Array.IndexOf(header, "Sample ID")]);
    }

    [Fact]
    public async Task Dashboard_configuration_of_every_chart_kind_exports_and_imports_back_into_its_chart_view()
    {
        using var app = new DalvevexApp();
        var export = new DashboardExport(FontResolver, app.Mediator, new NullLogManager());
        var file = Path.Combine(app.Folder, "dashboard.json");
        var graphs = DalvevexApp.ChartKinds.Select(kind => new Graph
        {
            Name = kind.SubType.ToString(), GraphType = kind.Type, GraphSubType = kind.SubType,
            TestNames = ["Aflatoxin"], Commodities = ["Corn"], AreAllLocationsSelected = true, Period = GraphPeriod.LastMonth
        }).ToList();

        Assert.True(await export.ExportConfigurationAsync(graphs, file));
        var imported = await export.ImportConfigurationAsync(file);

        Assert.Equal(graphs.Select(g => (g.Name, g.GraphType, g.GraphSubType, g.Period)),
            imported.Select(g => (g.Name, g.GraphType, g.GraphSubType, g.Period)));
        Assert.All(imported, g => Assert.Equal(("Aflatoxin", "Corn", true), (Assert.Single(g.TestNames), Assert.Single(g.Commodities), g.AreAllLocationsSelected)));
        // the dashboard builds each imported graph's chart view as I{GraphType}ChartView of the type its sub type maps to
        var views = imported.Select(g => DashboardGraph.GetGraphTypeFromGraphSubType(g.GraphSubType)).ToList();
        Assert.Equal(DalvevexApp.ChartKinds.Select(kind => kind.View), views);
        Assert.All(views, view => Assert.NotNull(typeof(IDashboardChart).Assembly.GetType($"RenteVik.Dalvevex.UI.Views.Charts.I{view}ChartView")));
    }

    /// <summary>
    /// What of a report PDF runs here: its result pages need the WPF runtime (TestReportViewModel, the range
    /// bar's view model) and System.Drawing (chips, range bars), so the frame every page gets is rendered:
    /// the styles, footer and header logo, with the fonts the exporter installs.
    /// </summary>
    [Fact]
    public void Report_pdf_pages_embed_the_shipped_fonts_and_header_logo()
    {
        using var app = new DalvevexApp();
        // the exporter installs the font resolver, as the program's singleton does (the page frame reads
        // neither the LIMS settings nor the report manager)
        _ = new TestReportExport(FontResolver, app.Mediator, new NullLogManager(), new LimsSettings(), null!);
        var file = Path.Combine(app.Folder, "report.pdf");
        var previousFolder = Environment.CurrentDirectory;
        // the start makes the program's folder current: the default logo's path is relative to it
        Environment.CurrentDirectory = AppContext.BaseDirectory;
        try
        {
            var document = new Document();
            document.DefineStyles();
            var section = document.AddPageSection();
            section.AddFooter(file);
            section.AddHeader("Test result summary");
            section.AddParagraph("Aflatoxin 12 PPB");
            // the family the styles take when the language is Chinese
            section.AddParagraph("玉米").Format.Font.Name = "FireflySung";
            var renderer = new PdfDocumentRenderer(unicode: true) { Document = document };
            renderer.RenderDocument();
            renderer.PdfDocument.Save(file);
        }
        finally
        {
            Environment.CurrentDirectory = previousFolder;
        }

        var pdf = Encoding.Latin1.GetString(File.ReadAllBytes(file));
        Assert.Contains("DejaVu#20Sans#20Condensed", pdf);
        Assert.Contains("AR#20PL#20SungtiL#20GB", pdf);
        Assert.Contains("/Subtype /Image", pdf);
    }

    /// <summary>The LIMS settings the exporter reads (the settings screen's view model needs the WPF runtime).</summary>
    internal sealed class LimsSettings : ILimsViewModel
    {
        public string ExportPath { get; set; } = string.Empty;
        public List<LimsExportSetting> ExportSettings { get; set; } = LimsExportSetting.GetDefaultExportSettings(false);
        public bool IsExportAutomatic { get; set; }
        public bool IsXML { get; set; }
        public bool IsCSV { get; set; }
        public bool? IsLimsAvailable { get; set; }
        public HomeViewContainerViewModel HomeViewModel { get; set; } = null!;
        public string ValidateExportPath() => Directory.Exists(ExportPath) ? null! : "path";
        public void SetLimsAvailability(bool pathValid) => IsLimsAvailable = pathValid;
    }
}
