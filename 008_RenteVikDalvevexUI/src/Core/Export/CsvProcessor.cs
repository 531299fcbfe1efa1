/*
 * Writes two kinds of comma-separated export with CsvHelper: a plain list of test reports, and a
 * chart export that adds the chart's settings, legend and plotted data ahead of the same reports.
 * Both public methods open the target file, set up one writer the same way, register a class map
 * that decides which report columns appear, and then call the private section writers in a fixed
 * order on that one writer. The sections depend on that order: the metadata block leaves its last
 * row open, and whatever runs next must end it. Rows of dashes mark section boundaries.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.Dalvevex.UI.ViewModels.Charts;
using RenteVik.DataManager.Shared.Core.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using RenteVik.Dalvevex.UI.Core.Converters;
using RenteVik.Dalvevex.UI.Core.Export.Helpers;
using RenteVik.Dalvevex.UI.Core.Helpers;

namespace RenteVik.Dalvevex.UI.Core.Export;

public static class CsvProcessor
{
    /// <summary>
    /// Throws for a null, empty or whitespace file name before touching the file system. The manual
    /// flag picks the column map: ManualExportMap when true, otherwise a LimsExportMap built from
    /// the settings.
    /// </summary>
    public static void SaveTestReports(IReadOnlyCollection<TestReport> testReports, string fileName, List<LimsExportSetting> settings, bool manualExport)
    {
        if (fileName.IsNullOrWhiteSpace())
        {
            throw new ArgumentNullException(nameof(fileName));
        }

        using var streamWriter = new StreamWriter(fileName);
        // The delimiter stays ',' whatever list separator the current culture uses, and fields are
        // quoted only when they contain the delimiter.
        var config = new CsvConfiguration(CultureInfo.CurrentCulture)
        {
            TrimOptions = TrimOptions.Trim,
            ShouldQuote = static args => args.Field?.Contains(',') == true,
            Delimiter = ","
        };

        // Passing false for leaveOpen makes disposing the CsvWriter also dispose the StreamWriter,
        // so the file is flushed and closed when the method returns.
        using var csvWriter = new CsvWriter(streamWriter, config, false);
        // Every DateTime written through the converters uses the current culture's general short
        // pattern ("g"), which covers both report dates and the export timestamp.
        csvWriter.Context.TypeConverterOptionsCache.AddOptions<DateTime>(new TypeConverterOptions { Formats = ["g"] });
        csvWriter.Context.TypeConverterCache.AddConverter(new CommaToDotConverter());
        if (manualExport)
        {
            csvWriter.Context.RegisterClassMap(new ManualExportMap());
        }
        else
        {
            csvWriter.Context.RegisterClassMap(new LimsExportMap(settings));
        }

        // The metadata's last row, the record count, is left open, so the NextRecord call that
        // follows ends it before the dashes row and the records.
        WriteExportMetadata(csvWriter, testReports.Count);
        csvWriter.NextRecord();
        WriteTestReportsViewModels(csvWriter, testReports);
    }

    /// <summary>
    /// The file holds, in order: export metadata, chart settings, donut legend (only when the chart
    /// has one), the chart's own data, and then the test reports that TestReportMap shapes.
    /// </summary>
    public static void SaveGraphData(GraphExportComponents graphExportComponents, string fileName)
    {
        if (fileName.IsNullOrWhiteSpace())
        {
            throw new ArgumentNullException(nameof(fileName));
        }

        using var streamWriter = new StreamWriter(fileName);
        var config = new CsvConfiguration(CultureInfo.CurrentCulture)
        {
            TrimOptions = TrimOptions.Trim,
            ShouldQuote = static args => args.Field?.Contains(',') == true,
            Delimiter = ","
        };

        using var csvWriter = new CsvWriter(streamWriter, config, false);
        csvWriter.Context.TypeConverterOptionsCache.AddOptions<DateTime>(new TypeConverterOptions { Formats = ["g"] });
        csvWriter.Context.TypeConverterCache.AddConverter(new CommaToDotConverter());

        csvWriter.Context.RegisterClassMap<TestReportMap>();
        WriteExportMetadata(csvWriter, graphExportComponents.GraphViewModel.TestReports.Count);
        WriteGraphMetadata(csvWriter, graphExportComponents);
        WriteLegendData(csvWriter, graphExportComponents);
        WriteGraphData(csvWriter, graphExportComponents);
        WriteTestReports(csvWriter, graphExportComponents.GraphViewModel.TestReports);
    }

    /// <summary>
    /// Writes five rows: a fixed title, product name and file version, the exporting user, the
    /// local time of export, and the record count. The record count row is not ended here.
    /// </summary>
    private static void WriteExportMetadata(CsvWriter writer, int reportsCount)
    {
        var productName = ExecutingAssembly.ProductName;
        var fileVersion = ExecutingAssembly.FileVersion;

        writer.WriteField("RenteVik DalveVex Pro");
        writer.NextRecord();

        writer.WriteField(productName);
        writer.WriteField(fileVersion);
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("ExportCsv_ExportedBy"));
        writer.WriteField(MachineInfo.DisplayNameOrUserName);
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("Export_DateTime"));
        writer.WriteField(DateTime.Now);
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("ExportCsv_Records"));
        writer.WriteField(reportsCount);
    }

    private static void WriteTestReportsViewModels(CsvWriter csvWriter, IReadOnlyCollection<TestReport> testReports)
    {
        WriteDashesRow(csvWriter);

        csvWriter.NextRecord();
        csvWriter.WriteRecords(testReports);
    }

    private static void WriteGraphMetadata(CsvWriter writer, GraphExportComponents graphComponents)
    {
        // The first call ends the record-count row left open by WriteExportMetadata; the second
        // leaves an empty line before the chart title.
        writer.NextRecord();
        writer.NextRecord();

        writer.WriteField(graphComponents.GraphViewModel.ChartTitle);
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("HomeViewContainer_AnalyteMethodColumnName"));
        // The analyte/method value is the display text derived from the graph type together with
        // its subtype.
        writer.WriteField(GraphViewModelBase.GetGraphTypeText(graphComponents.GraphViewModel.GraphType, graphComponents.GraphViewModel.GraphSubType));
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("HomeViewContainer_TestTypeColumnName"));
        writer.WriteField(graphComponents.GraphViewModel.ChartFilter.GetSelectedTestTypesDisplay());
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("HomeViewContainer_CommodityColumnName"));
        writer.WriteField(graphComponents.GraphViewModel.ChartFilter.GetSelectedCommoditiesDisplay());
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("HomeViewContainer_ReaderLocationColumnName"));
        writer.WriteField(graphComponents.GraphViewModel.ChartFilter.GetSelectedReaderLocationsDisplay());
        writer.NextRecord();

        writer.WriteField(Localize.GetValue("TimePeriod"));
        writer.WriteField(graphComponents.GraphViewModel.ChartFilter.GetSelectedTimePeriodDisplay());
        writer.NextRecord();
    }

    /// <summary>
    /// The section heading is written on its own row, then the dashes row and an empty line.
    /// WriteRecords then writes a header row from the registered map and ends each record itself,
    /// so the final NextRecord leaves one trailing empty line.
    /// </summary>
    private static void WriteTestReports(CsvWriter csvWriter, IReadOnlyCollection<TestReport> testReports)
    {
        csvWriter.WriteField(Localize.GetValue("MainWindow_TestResults"));
        csvWriter.NextRecord();

        WriteDashesRow(csvWriter);
        csvWriter.NextRecord();

        csvWriter.WriteRecords(testReports);
        csvWriter.NextRecord();
    }

    /// <summary>
    /// Writes nothing for charts without a donut. When the interpretation notice is shown, the
    /// section holds only that localized message and no category rows.
    /// </summary>
    private static void WriteLegendData(CsvWriter csvWriter, GraphExportComponents graphComponents)
    {
        if (!graphComponents.HasDonut())
        {
            return;
        }

        var legend = graphComponents.GraphLegendModel;

        WriteDashesRow(csvWriter);
        csvWriter.NextRecord();

        if (legend.IsShowInterpretationNotice)
        {
            csvWriter.WriteField(Localize.GetValue("Donut_SingleAcceptanceNotEnabledMessage"));
            csvWriter.NextRecord();

            return;
        }

        // Header row of the legend: the secondary text comes first, then the primary text.
        csvWriter.WriteField(legend.DonutSecondaryText);
        csvWriter.WriteField(legend.DonutPrimaryText);
        csvWriter.NextRecord();

        // The total is computed once over all categories so that each row's value text can be
        // expressed relative to it, for example 25 out of a total of 100 when percentages are
        // visible.
        var sum = DonutLegendHelper.GetSumOfValues(legend.Categories);
        foreach (var category in legend.Categories)
        {
            csvWriter.WriteField(category.LegendName);
            csvWriter.WriteField(DonutLegendHelper.GetValueText(category.Value, sum, legend.IsCategoryPercentageVisible, graphComponents.GraphLegendModel.IsCategoryDetailsVisible));
            csvWriter.NextRecord();
        }
    }

    /// <summary>
    /// The leading NextRecord adds an empty line, because the previous section always ends with a
    /// finished row.
    /// </summary>
    private static void WriteGraphData(CsvWriter csvWriter, GraphExportComponents graphComponents)
    {
        csvWriter.NextRecord();

        WriteDashesRow(csvWriter);
        csvWriter.NextRecord();

        // The view model writes its series into this same writer, using the options and converters
        // set up by the caller.
        graphComponents.GraphViewModel.WriteGraphDataToCsv(csvWriter);
    }

    /// <summary>
    /// Writes one row of ten "-" fields, "-,-,-,-,-,-,-,-,-,-", and ends it. Callers follow it with
    /// another NextRecord, which leaves an empty line under the dashes.
    /// </summary>
    private static void WriteDashesRow(CsvWriter csvWriter)
    {
        AddRepetitiveFields(csvWriter, 10, "-");
        csvWriter.NextRecord();
    }

    /// <summary>
    /// Writes the value numberOfFields times into the current row without ending it. A count of
    /// zero or less writes nothing.
    /// </summary>
    private static void AddRepetitiveFields(CsvWriter csv, int numberOfFields, string value)
    {
        for (var i = 1; i <= numberOfFields; i++)
        {
            csv.WriteField(value);
        }
    }
}
