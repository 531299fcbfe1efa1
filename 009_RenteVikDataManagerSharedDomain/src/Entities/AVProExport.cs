/*
 * A generic envelope pairs a record list with export header fields for XML serialization, in which
 * DateTimeNow is written as a DateTime element. The factory stamps the local time and the record
 * count as invariant-culture strings.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace RenteVik.DataManager.Shared.Domain.Entities;

public class AVProExport<T> where T : class
{
  public string Instrument { get; set; }
  public string ApplicationName { get; set; }
  public string ApplicationVersion { get; set; }
  public string ExportedBy { get; set; }
  [XmlElement("DateTime")]
  public string DateTimeNow { get; set; }
  public string NumberOfRecords { get; set; }
  public List<T> Records { get; set; }

  /// <summary>
  /// NumberOfRecords is counted at call time, so records added to or removed from the list
  /// afterward leave it out of date.
  /// </summary>
  public static AVProExport<T> GetAVProExport(List<T> records, string instrument, string? productName, string? fileVersion, string userName)
  {
    return new AVProExport<T>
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
