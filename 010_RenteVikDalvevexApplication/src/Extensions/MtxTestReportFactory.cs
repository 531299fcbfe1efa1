/*
 * Builds the report for readings in MTX mode. It takes the base factory's report, adds the
 * commodity name and strip number, and sets Curve to a number read from the lot's QR data JSON.
 * That lookup combines the toxin range's RangeNum with the reading's CommodityId. Any failure
 * during the lookup is logged at Debug level and leaves Curve null, so a bad lot never stops the
 * report.
 */
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;

namespace RenteVik.Dalvevex.Application.Extensions;

public class MtxTestReportFactory : TestReportFactory
{
    private Reading _reading;
    private IReaderDataContext _readerContext;
    private readonly ILogger _logger;

    public MtxTestReportFactory(Reading reading, AVProReader aVProReader, IReaderDataContext readerContext, ILogger logger)
        : base(reading, aVProReader, readerContext)
    {
        _reading = reading;
        _readerContext = readerContext;
        _logger = logger;
    }

    public override TestReport CreateTestReport()
    {
        var testReport = base.CreateTestReport();
        testReport.Commodity = GetCommodityName(_reading.CommodityId);
        testReport.StripNumber = _reading.StripNumber;
        // The report Id is passed only so the debug log can name the sample.
        testReport.Curve = GetCurveId(
            id: testReport.Id,
            commodityId: _reading.CommodityId,
            toxinRangeId: _reading.ToxRangeId,
            lotId: _reading.LotId);
        return testReport;
    }

    /// <summary>
    /// The path is "Commodity {commodityId}" → "Curve Ranges" → "Range{rangeNum}". For commodity 3
    /// and range number 2, it reads lotDataObj["Commodity 3"]["Curve Ranges"]["Range2"]. A null
    /// rangeNum gives the key "Range".
    /// </summary>
    private byte? GetCurveId(Guid id, int? commodityId, int? toxinRangeId, int lotId)
    {
        try
        {
            int? rangeNum = _readerContext.Toxinranges.FirstOrDefault(t => t.Id == toxinRangeId)?.RangeNum;
            string? qrData = GetLots().FirstOrDefault(l => l.Id == lotId)?.QrData;
            // If the lot is missing, or has no QR data, qrData is null and Parse throws. The catch
            // below turns this into a null curve.
            JObject lotDataObj = JObject.Parse(qrData);
            // If either object key is absent, the indexer yields null and the next access throws.
            // This is also caught and gives null.
            return lotDataObj[$"Commodity {commodityId}"]["Curve Ranges"].Value<byte>($"Range{rangeNum}");
        }
        catch (Exception e)
        {
            _logger.LogDebug(e, "Unknown exception happened trying to get curve ranges. SampleId:{Sample_id}, CommodityId:{Commodity_id}, LotId:{Lot_id}.", id, commodityId, lotId);
            return null;
        }
    }
}
