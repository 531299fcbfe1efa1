/*
 * Describes one reader device as a Guid-keyed entity. It holds identity and network details,
 * firmware, status, sync and read timestamps, auto-sync settings, and the test reports that point
 * back to it through TestReport.Reader.
 */
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities;

public class AVProReader : IdBase<Guid>
{
    public string Name { get; set; }
    public string SerialNumber { get; set; }
    public DateTime? LastQCDate { get; set; }
    public ReaderStatus Status { get; set; }
    public DateTime? LastSyncDate { get; set; }
    public string FirmwareVersion { get; set; }
    public string IPAddress { get; set; }
    /// <summary>
    /// The auto-sync and disabled flags start false unless set.
    /// </summary>
    public bool IsAutoSyncEnabled { get; set; } = false;
    public int AutoSyncPeriod { get; set; }
    public string Password { get; set; }
    public bool IsDisabled { get; set; } = false;
    public string Location { get; set; }
    public DateTime? LastFirmwareReadDate { get; set; }
    public DateTime? LastIdentityReadDate { get; set; }
    public bool IsVirtual { get; set; }
    public virtual IList<TestReport> TestReports { get; set; }
}
