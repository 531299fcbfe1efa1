/*
 * Maps an integer id to a commodity name for readings.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Commodity : IdBase<int>
    {
        public string? CommodityName { get; set; }
    }
}
