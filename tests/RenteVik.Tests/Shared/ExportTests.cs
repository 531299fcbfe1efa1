/*
 * Writes rows with the shared CSV and XML processors and reads them back with CsvHelper and
 * XmlSerializer. This checks the written format: every CSV field is quoted, and dates are day
 * first without seconds. The XML file is a wrapper that carries the export's metadata. Both
 * processors reject a blank file name.
 */
using System.Globalization;
using System.Xml.Serialization;
using CsvHelper;
using CsvHelper.Configuration;
using RenteVik.DataManager.Shared.Core.Export;
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Tests.Shared;

public class ExportTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own temporary folder, which
    /// Dispose removes with its contents.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("rentevik-export").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    public class Row
    {
        public string Name { get; set; } = "";
        public double Value { get; set; }
        public DateTime Taken { get; set; }
    }

    /// <summary>
    /// The map fixes the column names and their order, and CsvProcessor.Save takes it as its second
    /// type argument.
    /// </summary>
    public sealed class RowMap : ClassMap<Row>
    {
        public RowMap()
        {
            Map(r => r.Name).Name("Name");
            Map(r => r.Value).Name("Value");
            Map(r => r.Taken).Name("Taken");
        }
    }

    [Fact]
    public void CsvProcessor_writes_the_mapped_rows_quoted_with_day_first_dates_and_they_read_back()
    {
        var file = Path.Combine(_folder, "rows.csv");
        // The first name has surrounding spaces and a comma, so it must come out trimmed and
        // quoted.
        var rows = new[]
        {
            new Row { Name = " wheat, dry ", Value = 1.5, Taken = new DateTime(2024, 3, 5, 14, 7, 59) },
            new Row { Name = "maize", Value = -2, Taken = new DateTime(2023, 12, 31, 0, 0, 0) },
        };

        CsvProcessor.Save<Row, RowMap>(rows, file);

        var lines = File.ReadAllLines(file);
        // A leading byte order mark is stripped before comparing; the header fields are quoted
        // too.
        Assert.Equal("\"Name\",\"Value\",\"Taken\"", lines[0].TrimStart('\uFEFF'));
        // 1.5 is written with a dot, and the date is written as day.month.year hours:minutes,
        // dropping the seconds.
        Assert.Equal("\"wheat, dry\",\"1.5\",\"05.03.2024 14:07\"", lines[1]);

        using var reader = new CsvReader(new StreamReader(file), new CsvConfiguration(CultureInfo.InvariantCulture));
        // The reader is given the writer's date format, since reading with the invariant culture
        // alone does not take this format.
        reader.Context.TypeConverterOptionsCache.GetOptions<DateTime>().Formats = ["dd.MM.yyyy HH:mm"];
        reader.Context.RegisterClassMap<RowMap>();
        var back = reader.GetRecords<Row>().ToList();
        Assert.Equal(["wheat, dry", "maize"], back.Select(r => r.Name));
        Assert.Equal([1.5, -2], back.Select(r => r.Value));
        // Only the second row's date is compared, because it had no seconds to lose; the first
        // row's seconds are not written.
        Assert.Equal(new DateTime(2023, 12, 31), back[1].Taken);
    }

    [Fact]
    public void XmlProcessor_writes_the_records_with_who_and_what_exported_them_and_they_read_back()
    {
        var file = Path.Combine(_folder, "rows.xml");
        var rows = new List<Row> { new() { Name = "barley", Value = 3.25, Taken = new DateTime(2024, 1, 2, 3, 4, 5) } };

        XmlProcessor.Save(rows, file, "AV Pro 7", "RenteVik Data Manager", "4.0.2.0");

        using var stream = File.OpenRead(file);
        // The file deserializes into the AVProExport wrapper, whose records hold the rows.
        var export = (AVProExport<Row>)new XmlSerializer(typeof(AVProExport<Row>)).Deserialize(stream)!;
        Assert.Equal("AV Pro 7", export.Instrument);
        Assert.Equal("RenteVik Data Manager", export.ApplicationName);
        Assert.Equal("4.0.2.0", export.ApplicationVersion);
        // ExportedBy is not passed in; the processor fills it, so only its presence is checked.
        Assert.False(string.IsNullOrWhiteSpace(export.ExportedBy));
        // The record count is stored as text.
        Assert.Equal("1", export.NumberOfRecords);
        var row = Assert.Single(export.Records);
        Assert.Equal(("barley", 3.25, new DateTime(2024, 1, 2, 3, 4, 5)), (row.Name, row.Value, row.Taken));
    }

    [Fact]
    public void Both_processors_refuse_a_blank_file_name_before_writing()
    {
        // Both calls pass no rows, so the blank-name check itself is what throws; whitespace and
        // empty both count as blank.
        Assert.Throws<ArgumentException>(() => CsvProcessor.Save<Row, RowMap>([], " "));
        Assert.Throws<ArgumentException>(() => XmlProcessor.Save(new List<Row>(), "", "AV Pro 7", "p", "1"));
    }
}
