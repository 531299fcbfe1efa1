/*
 * Holds one raw reading: who ran it, which sample, toxin, lot and test type, when, the mode and
 * state, and the reading payload as text.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Reading : IdBase<int>
    {
        public int UserId { get; set; }
        public string? SampleId { get; set; }
        /// <summary>
        /// ToxinId and LotId are non-nullable, so every reading carries a toxin and a lot value,
        /// with 0 as the default when unset.
        /// </summary>
        public int ToxinId { get; set; }
        public DateTime Timestamp { get; set; }
        public int? TestTypeId { get; set; }
        public int LotId { get; set; }
        public string? State { get; set; }
        public int? PpmId { get; set; }
        public int? ToxRangeId { get; set; }
        public int? CommodityId { get; set; }
        public string? Mode { get; set; }
        public string? MethodNumber { get; set; }
        public string? ReadingData { get; set; }
        /// <summary>
        /// ToxRange (int) and ToxinRange (string) sit alongside ToxRangeId, and nothing in this
        /// class keeps the three consistent.
        /// </summary>
        public int? ToxRange { get; set; }
        public string? StripNumber { get; set; }
        public string? ToxinRange { get; set; }
        public string? UserInputId { get; set; }
        public string? RprtConcntr { get; set; }
        public string? OperatorUname { get; set; }
        public int? AllrangeId { get; set; }
    }
}
