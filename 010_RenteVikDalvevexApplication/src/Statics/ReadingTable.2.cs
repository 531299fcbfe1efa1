/*
 * String constants for the "reading" table name and its column names, mostly lower-case and snake
 * case.
 */
namespace RenteVik.Dalvevex.Application.Statics;

public static class ReadingTable
{
    public const string Reading = "reading";
    public const string Id = "id";
    public const string CommodityId = "commodity_id";
    public const string LotId = "lot_id";
    public const string MethodNumber = "methodnumber";
    public const string Mode = "mode";
    public const string OperatorUname = "operator_uname";
    public const string PpmId = "ppm_id";
    public const string ReadingData = "readingdata";
    /// <summary>
    /// This value keeps mixed case and has no underscore, unlike most of the column names here.
    /// </summary>
    public const string RprtConcntr = "RprtConcntr";
    public const string SampleId = "sampleid";
    public const string State = "state";
    public const string StripNumber = "stripnumber";
    public const string TestTypeId = "testtype_id";
    public const string Timestamp = "timestamp";
    public const string ToxinId = "toxin_id";
    /// <summary>
    /// ToxinRange ("ToxinRange") and ToxRange ("toxrange") are separate constants with different
    /// values, and each must be used where its own spelling is expected.
    /// </summary>
    public const string ToxinRange = "ToxinRange";
    public const string ToxRange = "toxrange";
    /// <summary>
    /// This is the id column that goes with toxrange, and its value is distinct from ToxinId.
    /// </summary>
    public const string ToxRangeId = "toxrange_id";
    public const string UserId = "user_id";
    public const string UserInputId = "userinputid";
    public const string AllrangeId = "allrange_id";
}
