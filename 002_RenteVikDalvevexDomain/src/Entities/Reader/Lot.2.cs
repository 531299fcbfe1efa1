/*
 * Records a test lot by number, with an optional test type, QR payload, strip lot and product
 * number.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Lot : IdBase<int>
    {
        public string? Lotnumber { get; set; }
        public int? TestTypeId { get; set; }
        public string? QrData { get; set; }
        public string? StripLotNumber { get; set; }
        public string? ProductNumberId { get; set; }
    }
}
