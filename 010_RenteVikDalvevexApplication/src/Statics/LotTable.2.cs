/*
 * String constants holding the "lot" table name and its column names, so queries can refer to them
 * by name.
 */
namespace RenteVik.Dalvevex.Application.Statics;

public static class LotTable
{
    public const string Lot = "lot";
    public const string Id = "id";
    public const string Lotnumber = "lotnumber";
    public const string TestTypeId = "testtype_id";
    public const string QrData = "qrdata";
    public const string StripLotNumber = "strip_lotnumber";
    public const string ProductNumberId = "product_number_id";
}
