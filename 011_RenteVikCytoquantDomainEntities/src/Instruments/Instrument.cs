/*
 * Instrument record with its name, hardware id, password, firmware and a disabled flag, plus
 * timestamps of its last download, QC, backup, restore, result and settings deletes, password
 * change, settings change and sync. Every timestamp and LastQcResult is nullable, so each can be
 * left unset.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Cytoquant.Domain.Entities.Instruments;

public class Instrument : IdBase
{

  public string Name { get; set; }

  public string HardwareId { get; set; }

  public string Password { get; set; }

  public DateTime? LastDownload { get; set; }

  public string Firmware { get; set; }

  public bool IsDisabled { get; set; }

  public DateTime? LastQc { get; set; }

  public bool? LastQcResult { get; set; }

  public DateTime? LastBackup { get; set; }

  public DateTime? LastRestore { get; set; }

  public DateTime? LastDeleteResults { get; set; }

  public DateTime? LastDeleteSettings { get; set; }

  public DateTime? LastPassword { get; set; }

  public DateTime? LastSettings { get; set; }

  public DateTime? LastSync { get; set; }
}
