/*
 * Configures export to a LIMS: its name, export format, target location and whether export runs
 * automatically.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities
{
    public class LimsIntegration : IdBase<Guid>
    {
        public string? LimsName { get; set; }

        public string? ExportFormat { get; set; }

        public bool IsExportAutomatic { get; set; }

        public string? ExportLocation { get; set; }

        /// <summary>
        /// Settings that refer back here through Setting.LimsIntegrationId.
        /// </summary>
        public virtual IList<Setting> Settings { get; set; }
    }
}
