/*
 * Describes a reader device with its identity, QC and sync dates, status, firmware, network
 * address, auto-sync settings and disabled flag, plus the test reports linked to it.
 */
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Domain.Entities
{
    public class AVProReader : IdBase<Guid>
    {
        public string? Name { get; set; }
        public string? SerialNumber { get; set; }
        public DateTime? LastQCDate { get; set; }
        public ReaderStatus Status { get; set; }
        public DateTime? LastSyncDate { get; set; } = null;
        public string? FirmwareVersion { get; set; } = null;

        public string? IPAddress { get; set; }

        /// <summary>
        /// Auto-sync starts off with a period of zero; the period's unit is not stated in this
        /// class.
        /// </summary>
        public bool IsAutoSyncEnabled { get; set; } = false;
        public int AutoSyncPeriod { get; set; } = 0;
        public string? Password { get; set; } = null;

        public bool IsDisabled { get; set; } = false;

        /// <summary>
        /// Holds the reports whose ReaderId refers to this reader.
        /// </summary>
        public virtual IList<TestReport> TestReports {get; set;}

    }
}
