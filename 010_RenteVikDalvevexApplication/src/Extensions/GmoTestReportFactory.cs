/*
 * Builds the report for readings in GMO mode. It takes the base factory's report, replaces
 * Commodity with the name of the method whose Id equals the reading's MethodNumber, and clears
 * StripNumber.
 */
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace RenteVik.Dalvevex.Application.Extensions;

public class GmoTestReportFactory : TestReportFactory
{
    private Reading _reading;
    private IReaderDataContext _readerContext;
    public GmoTestReportFactory(Reading reading, AVProReader aVProReader, IReaderDataContext readerContext)
            : base(reading, aVProReader, readerContext)
    {
        _reading = reading;
        _readerContext = readerContext;
    }

    public override TestReport CreateTestReport()
    {
        var testReport = base.CreateTestReport();
        // MethodNumber must hold an integer, or int.Parse throws. If no method matches, Commodity
        // becomes null.
        testReport.Commodity = _readerContext.Methods.AsNoTracking().FirstOrDefault(m => m.Id == int.Parse(_reading.MethodNumber))?.MethodName;
        testReport.StripNumber = "";
        return testReport;
    }
}
