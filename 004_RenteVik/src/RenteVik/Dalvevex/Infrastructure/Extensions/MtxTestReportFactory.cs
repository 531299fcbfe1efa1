/*
 * Extends the shared test-report construction for multi-toxin readings. The base factory fills the
 * common fields, then this class adds the commodity name, the strip number and a calibration curve
 * byte. The curve comes from JSON stored on the reading's lot and is keyed by commodity and toxin
 * range number. Any failure during that lookup is logged at debug level and gives a null curve
 * instead of an exception.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Context;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public class MtxTestReportFactory : TestReportFactory
{
    private readonly ILogger _logger;
    private readonly Reading _reading;
    private readonly ReaderDataContext _readerContext;

    public MtxTestReportFactory(Reading reading, AVProReader aVProReader, ReaderDataContext readerContext, ILogger logger) : base(reading, aVProReader,
        readerContext)
    {
        _logger = logger;
        _reading = reading;
        _readerContext = readerContext;
    }

    public override TestReport CreateTestReport()
    {
        // Base fields come first because the curve lookup logs the report Id, which the base sets
        // from the reading's SampleId.
        var testReport = base.CreateTestReport();
        testReport.Commodity = GetCommodityName(_reading.CommodityId);
        testReport.StripNumber = _reading.StripNumber;
        testReport.Curve = GetCurve(testReport.Id, _reading.CommodityId, _reading.ToxRangeId, _reading.LotId);

        return testReport;
    }

    private byte? GetCurve(Guid sampleId, int? commodityId, int? toxRangeId, int lotId)
    {
        try
        {
            var toxRangeNum = _readerContext.Toxinranges.FirstOrDefault(t => t.Id == toxRangeId)?.RangeNum;
            var qrData = GetLots().FirstOrDefault(l => l.Id == lotId)?.QrData;
            var curveFilePath = JObject.Parse(qrData!);
            // For commodity 3 and range number 2, the path is "Commodity 3", then "Curve Ranges",
            // then "Range2".
            var curve = curveFilePath[$"Commodity {commodityId}"][$"Curve Ranges"];
            return curve.Value<byte>($"Range{toxRangeNum}");
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex,
                "Unknown exception happened trying to get curve ranges. SampleId:{sample_id}, CommodityId:{commodity_id}, LotId:{lot_id}.",
                sampleId, commodityId, lotId);
            return null;
        }
    }
}
