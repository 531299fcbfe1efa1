/*
 * CsvHelper mapping that writes Measurement records under readable headers, with columns following
 * the order of the Map calls. The errors and their parameters are lists and don't fit one cell as
 * they are. The nested JsonConverter therefore stores each as JSON text and parses it back when
 * reading.
 */
using System.Collections.Generic;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Newtonsoft.Json;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using CsvHelper;

namespace RenteVik.Cytoquant.UI.Core.Export
{
    public sealed class MeasurementResultViewModelMap : ClassMap<Measurement>
    {
        public MeasurementResultViewModelMap()
        {
            Map(m => m.Location, true).Name("Location");
            Map(m => m.TestPoint, true).Name("Test point");
            Map(m => m.Plan, true).Name("Test plan");
            Map(m => m.MeasuredOn, true).Name("Measurement date");
            Map(m => m.InstrumentName, true).Name("Instrument");
            Map(m => m.InstrumentId, true).Name("Instrument ID");
            // CellCount is labelled per mL and CellCountArea per UM, and both limits use the UM
            // unit; the particle columns repeat this pattern.
            Map(m => m.CellCount, true).Name("Cell count, IC/mL");
            Map(m => m.CellCountArea, true).Name("Cell count, IC/UM");
            Map(m => m.LowerCellThreshold, true).Name("Cell count warning limit, IC/UM");
            Map(m => m.UpperCellThreshold, true).Name("Cell count control limit, IC/UM");
            Map(m => m.CellResult, true).Name("Cell count result category");
            Map(m => m.ParticleCount, true).Name("Particle count, P/mL");
            Map(m => m.ParticleCountArea, true).Name("Particle count, P/UM");
            Map(m => m.LowerParticleThreshold, true).Name("Particle count warning limit, P/UM");
            Map(m => m.UpperParticleThreshold, true).Name("Particle count control limit, P/UM");
            Map(m => m.ParticleResult, true).Name("Particle count result category");
            Map(m => m.SampleType, true).Name("Sample type");
            Map(m => m.SampleSize, true).Name("Sample size/dilution, UM");
            Map(m => m.Rank, true).Name("Rank");
            Map(m => m.Comment, true).Name("Comment");
            Map(m => m.Operator, true).Name("Operator");
            Map(m => m.InstrumentGeneratedId, true).Name("Unique ID");
            // Stored as JSON text; for example, parameters holding one list ["a","b"] become the
            // cell [["a","b"]], and reading deserializes back into the list type named here.
            Map(m => m.Errors, true).Name("Errors").TypeConverter<JsonConverter<List<MeasurementError>>>();
            Map(m => m.ErrorParameters, true).Name("Error parameters").TypeConverter<JsonConverter<List<List<string>>>>();
        }
        
        /// <summary>
        /// ConvertToString serializes whatever value it gets, ignoring T, so a null member becomes
        /// the text null under Json.NET. ConvertFromString deserializes into T, so T must match the
        /// member's shape.
        /// </summary>
        public class JsonConverter<T> : DefaultTypeConverter
        {
            public override object ConvertFromString(string text, IReaderRow row, MemberMapData memberMapData)
            {
                return JsonConvert.DeserializeObject<T>(text);
            }

            public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData)
            {
                return JsonConvert.SerializeObject(value);
            }
        }
    }
}
