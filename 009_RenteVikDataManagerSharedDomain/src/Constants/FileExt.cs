/*
 * Extension strings, without a leading dot, for CSV, PDF, XML and firmware files.
 */
namespace RenteVik.DataManager.Shared.Domain.Constants;

public struct FileExt
{
  public const string CSV = "csv";
  public const string PDF = "pdf";
  public const string XML = "xml";
  public const string FIRMWARE = "enc";
}
