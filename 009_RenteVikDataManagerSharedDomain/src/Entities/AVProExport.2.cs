using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace RenteVik.DataManager.Shared.Domain.Entities
{
    /// <summary>
    ///     Base class for AVProExport
    /// </summary>
    public class AVProExport<T> where T : class
    {
        /// <summary>
        ///     Instrument
        /// </summary>
        public string Instrument { get; set; }

        /// <summary>
        ///     ApplicationName
        /// </summary>
        public string? ApplicationName { get; set; }

        /// <summary>
        ///     ApplicationVersion
        /// </summary>
        public string? ApplicationVersion { get; set; }

        /// <summary>
        ///     ExportedBy
        /// </summary>
        public string? ExportedBy { get; set; }

        /// <summary>
        ///     DateTimeNow
        /// </summary>
        [XmlElement("DateTime")]
        public string? DateTimeNow { get; set; }

        /// <summary>
        ///     NumberOfRecords
        /// </summary>
        public string? NumberOfRecords { get; set; }

        /// <summary>
        ///     Records
        /// </summary>
        public List<T> Records { get; set; }

        /// <summary>
        ///     GetAVProExport
        /// </summary>
        /// <param name="records"></param>
        /// <param name="instrument"></param>
        /// <param name="productName"></param>
        /// <param name="fileVersion"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static AVProExport<T> GetAVProExport(List<T> records,string instrument, string productName, string? fileVersion, string? userName)
        {
            // Builds an export stamped with the current local time. Both the timestamp and the
            // record count are formatted with the invariant culture, so the text does not depend
            // on the machine's regional settings; for example, a list of 12 records gives
            // NumberOfRecords "12". The count is read once here, so adding to Records afterwards
            // leaves it stale. A null records list throws when Count is read. The timestamp
            // carries no time zone.
            return new AVProExport<T>()
            {
                Records = records,
                Instrument = instrument,
                ApplicationName = productName,
                ApplicationVersion = fileVersion,
                ExportedBy = userName,
                DateTimeNow = DateTime.Now.ToString(CultureInfo.InvariantCulture),
                NumberOfRecords = records.Count.ToString(CultureInfo.InvariantCulture)
            };
        }
    }
}
