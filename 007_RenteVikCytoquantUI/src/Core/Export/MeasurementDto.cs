/*
 * Flat, XML-serializable copy of a Measurement that Export.ToXml saves as a list; XmlSerializer
 * names each instance Record. The copy constructor turns each value converted with ToString into
 * an invariant-culture string and copies the error collections into arrays. The serializer reads
 * errors only through ErrorsXML, which rebuilds them from Errors and ErrorParameters on every
 * read, so the two raw members stay out of the XML.
 */
using System;
using System.Globalization;
using System.Linq;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using System.Xml.Serialization;
using System.Collections.Generic;
using Error = RenteVik.Cytoquant.Domain.Entities.Measurements.Error;

namespace RenteVik.Cytoquant.UI.Core.Export
{
    [XmlType("Record")]
    public class MeasurementDto
    {
        public string Location { get; set; }

        public string TestPoint { get; set; }

        [XmlElement("TestPlan")]
        public string Plan { get; set; }

        public DateTime MeasuredOn { get; set; }

        public string InstrumentName { get; set; }
        
        public string InstrumentId { get; set; }

        public string CellCount { get; set; }

        public string CellCountArea { get; set; }
 
        public string LowerCellThreshold { get; set; }

        public string UpperCellThreshold { get; set; }

        public ResultOption? CellResult { get; set; }
        
        public string ParticleCount { get; set; }

        public string ParticleCountArea { get; set; }
 
        public string LowerParticleThreshold { get; set; }

        public string UpperParticleThreshold { get; set; }

        public ResultOption? ParticleResult { get; set; }

        public string SampleType { get; set; }

        public string SampleSize { get; set; }
        
        public string Rank { get; set; }

        public string Comment { get; set; }

        public string Operator { get; set; }

        [XmlElement("UniqueID")]
        public string InstrumentGeneratedId { get; set; }

        [XmlIgnore]
        public MeasurementError[] Errors { get; set; }

        [XmlIgnore]
        public IReadOnlyList<string[]> ErrorParameters { get; set; }

        /// <summary>
        /// Computed on each access, so it reflects Errors and ErrorParameters at serialization
        /// time; both must be set before serializing.
        /// </summary>
        [XmlElement("Errors")]
        public List<Error> ErrorsXML => Error.GetErrors(Errors, ErrorParameters);

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances.
        /// </summary>
        public MeasurementDto() { }

        public MeasurementDto(Measurement measurement)
        {
            Location = measurement.Location;
            TestPoint = measurement.TestPoint;
            Plan = measurement.Plan;
            MeasuredOn = measurement.MeasuredOn;
            InstrumentName = measurement.InstrumentName;
            InstrumentId = measurement.InstrumentId;
            // The invariant culture keeps output independent of the user's locale; for a decimal
            // 1234.5 it gives "1234.5" even where the culture writes 1234,5. A null source leaves
            // the property null.
            CellCount = measurement.CellCount?.ToString(CultureInfo.InvariantCulture);
            CellCountArea = measurement.CellCountArea?.ToString(CultureInfo.InvariantCulture);
            LowerCellThreshold = measurement.LowerCellThreshold?.ToString(CultureInfo.InvariantCulture);
            UpperCellThreshold = measurement.UpperCellThreshold?.ToString(CultureInfo.InvariantCulture);
            CellResult = measurement.CellResult;
            ParticleCount = measurement.ParticleCount?.ToString(CultureInfo.InvariantCulture);
            ParticleCountArea = measurement.ParticleCountArea?.ToString(CultureInfo.InvariantCulture);
            LowerParticleThreshold = measurement.LowerParticleThreshold?.ToString(CultureInfo.InvariantCulture);
            UpperParticleThreshold = measurement.UpperParticleThreshold?.ToString(CultureInfo.InvariantCulture);
            ParticleResult = measurement.ParticleResult;
            SampleType = measurement.SampleType;
            SampleSize = measurement.SampleSize?.ToString(CultureInfo.InvariantCulture);
            Rank = measurement.Rank;
            Comment = measurement.Comment;
            Operator = measurement.Operator;
            InstrumentGeneratedId = measurement.InstrumentGeneratedId;
            // ToArray copies the error list, so later changes to the measurement's collection
            // don't alter this copy. Each inner parameter sequence is copied the same way, with
            // null entries and a null outer list kept as null.
            Errors = measurement.Errors?.ToArray();
            ErrorParameters = measurement.ErrorParameters?.Select(x => x?.ToArray()).ToList();
        }
    }
}
