/*
 * Builds the report for readings in All mode. It starts from the base factory's report and adds
 * the commodity name, the strip number, and two values taken from the reading's lot: the product
 * name as the test type and the strip lot number. The lot is found among the base class's lots by
 * the reading's LotId.
 */
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace RenteVik.Dalvevex.Application.Extensions;

public class AllTestReportFactory : TestReportFactory
{
    private Reading _reading;
    private IReaderDataContext _readerContext;


    public AllTestReportFactory(Reading reading, AVProReader aVProReader, IReaderDataContext readerContext)
        : base(reading, aVProReader, readerContext)
    {
        _reading = reading;
        _readerContext = readerContext;
    }

    public override TestReport CreateTestReport()
    {

        var testReport = base.CreateTestReport();
        // When no lot has the reading's LotId, lot is null, and TestType and StripLot both stay
        // null.
        var lot = GetLots().FirstOrDefault(l => l.Id == _reading.LotId);
        testReport.Commodity = GetCommodityName(_reading.CommodityId);
        testReport.TestType = GetProduct(lot);
        testReport.StripLot = lot?.StripLotNumber;
        testReport.StripNumber = _reading.StripNumber;

        return testReport;
    }

    private string? GetProduct(Lot? lot)
    {
        if (lot?.ProductNumberId is not null)
        {
            // The product's Number is matched against the lot's ProductNumberId. The read-only
            // query yields null when no product matches.
            return _readerContext.Products.AsNoTracking().FirstOrDefault(x => x.Number == lot.ProductNumberId)?.Name;
        }
        return null;
    }
}
