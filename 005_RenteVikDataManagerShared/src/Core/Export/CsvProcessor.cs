/*
 * Writes a sequence of records to a CSV file with CsvHelper. The class map U decides the columns,
 * and DateTime fields get a fixed day-first format.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using RenteVik.DataManager.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace RenteVik.DataManager.Shared.Core.Export
{
    public static class CsvProcessor
    {
        /// <summary>
        /// Saves model list to csv file
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public static void Save<T, U>(IEnumerable<T> modelList, string fileName) where U : ClassMap
        {
            if (fileName.IsNullOrWhiteSpace())
                throw new ArgumentException("The parameter can't be null or empty.", nameof(fileName));

            // StreamWriter with a path overwrites any existing file.
            using var writer = new StreamWriter(fileName);
            // Every field is trimmed and quoted, fields are separated by commas, and the invariant
            // culture writes numbers with a "." decimal point.
            var csvConfiguration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                TrimOptions = TrimOptions.Trim,
                ShouldQuote = args => true,
                Delimiter = ",",
                Encoding = Encoding.UTF8 //.ASCII replaces any unknown character with ?
            };
            using var csvWriter = new CsvWriter(writer, csvConfiguration);
            // DateTime values are written as two-digit day.month, four-digit year, then 24-hour
            // hours and minutes.
            var options = new TypeConverterOptions { Formats = new[] { "dd.MM.yyyy HH:mm" } };
            csvWriter.Context.TypeConverterOptionsCache.AddOptions<DateTime>(options);
            // The map has to be registered before WriteRecords so the header and columns follow U
            // rather than T's public members.
            csvWriter.Context.RegisterClassMap<U>();
            csvWriter.WriteRecords(modelList);
        }
    }
}
