/*
 * Holds one measurement record from a reader, keyed by int. The user, toxin and lot ids are
 * required. The test type, ppm, range, commodity and all-range ids are nullable and may be absent.
 * Mode, method number, strip, raw reading data and operator are carried as text.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

public class Reading : IdBase<int>
{
    public int UserId { get; set; }

    public string SampleId { get; set; }

    public int ToxinId { get; set; }

    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Gets or sets the test type.
    /// </summary>
    public int? TestTypeId { get; set; }

    public int LotId { get; set; }

    /// <summary>
    /// Gets or sets the reading state.
    /// </summary>
    public string State { get; set; }

    public int? PpmId { get; set; }

    public int? ToxRangeId { get; set; }

    public int? CommodityId { get; set; }

    public string Mode { get; set; }

    public string MethodNumber { get; set; }

    /// <summary>
    /// The raw reading data is kept as a single string.
    /// </summary>
    public string ReadingData { get; set; }

    public int? ToxRange { get; set; }

    public string StripNumber { get; set; }

    public string ToxinRange { get; set; }

    public string UserInputId { get; set; }

    public string RprtConcntr { get; set; }

    public string OperatorUname { get; set; }

    public int? AllrangeId { get; set; }
}
