/*
 * Links a toxin id to an optional range number.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class ToxinRange : IdBase<int>
    {
        public int ToxinId { get; set; }
        public int? RangeNum { get; set; }
    }
}
