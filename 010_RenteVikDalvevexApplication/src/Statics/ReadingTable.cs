using System;

namespace RenteVik.Dalvevex.Application.Statics;

/// <summary>
/// These are column names of the reading table as plain strings. Most are lowercase snake case, but
/// RprtConcntr and ToxinRange are mixed case. ToxinRange, ToxRange and ToxRangeId are three
/// separate columns with close names.
/// </summary>
public static class ReadingTable
{
    /// <summary>
    /// This is the table name in the database.
    /// </summary>
    public const String Reading = "reading";

    /// <summary>
    /// The primary key to the table (DbReading.Id);
    /// </summary>
    public const String Id = "id";

    /// <summary>
    /// The id in the commodity table of the commodity.
    /// </summary>
    public const String CommodityId = "commodity_id";

    /// <summary>
    /// The id in the lots table of the lot.
    /// </summary>
    public const String LotId = "lot_id";

    /// <summary>
    /// The method's number (DbReading.MethodNumber).
    /// </summary>
    public const String MethodNumber = "methodnumber";

    /// <summary>
    /// A string to identify what mode this reading was in.
    /// This could be more robust if it was an enum.
    /// </summary>
    public const String Mode = "mode";

    /// <summary>
    /// The user who did the reading (DbReading.OperatorUname)
    /// </summary>
    public const String OperatorUname = "operator_uname";
    
    /// <summary>
    /// The id in the ppm table of the ppm table.
    /// </summary>
    public const String PpmId = "ppm_id";
    
    /// <summary>
    /// // A json object of the raw data of the reading. Probably should be the raw string rather than a json object (DbReading.ReadingData)
    /// </summary>
    public const String ReadingData = "readingdata";

    /// <summary>
    /// This value is mixed case, unlike most columns here. Keep the exact spelling, because a
    /// case-sensitive lookup would miss it otherwise.
    /// </summary>
    public const String RprtConcntr = "RprtConcntr";
    
    /// <summary>
    /// The sample id is a user generated value for this particular sample, not to be confused with the StripNumber (DbReading.SampleId)
    /// </summary>
    public const String SampleId = "sampleid";

    /// <summary>
    /// A number representing the result of the reading (DbReading.State)
    /// </summary>
    public const String State = "state";

    /// <summary>
    /// The stripnumber, which is not guaranteed to be a unique number (DbReading.StripNumber)
    /// </summary>
    public const String StripNumber = "stripnumber";
    
    /// <summary>
    /// The id in the toxins table for the test type (fk_reading.testTypeId = toxin.id) (DbReading.TestTypeId)
    /// </summary>
    public const String TestTypeId = "testtype_id";

    /// <summary>
    /// The timestamp of when the reading started.
    /// </summary>
    public const String Timestamp = "timestamp";
    
    /// <summary>
    /// The id in the toxins table for the toxin type (fk_reading.ToxinId = toxin.id) (DbReading.ToxinId)
    /// </summary>
    public const String ToxinId = "toxin_id";
    
    /// <summary>
    /// This is a GUID representing the range set used for this reading.
    /// </summary>
    public const String ToxinRange = "ToxinRange";

    /// <summary>
    /// The actual range values for the reading (DbReading.ToxRangeObj?.ToJson()?)
    /// </summary>
    public const String ToxRange = "toxrange";

    /// <summary>
    /// The id in the toxinranges table for the toxin range used for this particular reading (fk_reading.toxRange=toxinrange.id)
    /// </summary>
    public const String ToxRangeId = "toxrange_id";

    /// <summary>
    /// The user who did the reading (maybe a different value than OperatorUname) (DbReading.UserId)
    /// </summary>
    public const String UserId = "user_id";
    
    /// <summary>
    /// The user input id is a user generated id (DbReading.UserInputId).
    /// </summary>
    public const String UserInputId = "userinputid";

    /// <summary>
    /// Like the other key columns here, this ends in _id and is lowercase.
    /// </summary>
    public const String AllrangeId = "allrange_id";
}
