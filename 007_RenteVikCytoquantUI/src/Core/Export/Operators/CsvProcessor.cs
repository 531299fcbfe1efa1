/*
 * Writes operator records to a CSV file through CsvHelper with OperatorViewModelMap, so the
 * columns are name, PIN and modified date. Every field is quoted and trimmed, the delimiter is
 * fixed to a comma whatever the current culture uses, and each DateTime is written as dd.MM.yyyy
 * HH:mm.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Cytoquant.UI.Core.Export.Operators
{
    public static class CsvProcessor
    {
        public static void Save(IEnumerable<OperatorViewModel> operatorViewModels,string fileName)
        {
            if (fileName.IsNullOrWhiteSpace())
            {
                throw new ArgumentException("The parameter can't be null or empty.",nameof(fileName));
            }

            // StreamWriter(path) creates or overwrites the file. csv is disposed before writer, in
            // reverse declaration order, so buffered rows are flushed before the file closes.
            using var writer = new StreamWriter(fileName);
            var config = new CsvConfiguration(CultureInfo.CurrentCulture)
            {
                TrimOptions = TrimOptions.Trim,
                ShouldQuote = args => true,
                Delimiter = ",",
                Encoding = Encoding.UTF8
            };

            using var csv = new CsvWriter(writer, config, false);
            csv.Context.TypeConverterOptionsCache.AddOptions<DateTime>(new TypeConverterOptions { Formats = new[] { "dd.MM.yyyy HH:mm" } });
            csv.Context.RegisterClassMap<OperatorViewModelMap>();
            csv.WriteRecords(operatorViewModels);
        }
    }
}
