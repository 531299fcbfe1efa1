/*
 * Builds the mode-independent part of a test report from a reading and the reader it came from,
 * using the reader database for toxin, lot and commodity lookups. Derived factories call
 * CreateTestReport first and then add their own fields, reusing GetLots and GetCommodityName.
 */
using System.Dynamic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Extensions;

public abstract class TestReportFactory
{
    private readonly Reading _reading;
    private readonly AVProReader _reader;
    private readonly IReaderDataContext _readerContext;
    
    protected TestReportFactory(Reading reading, AVProReader aVProReader, IReaderDataContext readerContext)
    {
        _reader = aVProReader;
        _reading = reading;
        _readerContext = readerContext;
    }

    public virtual TestReport CreateTestReport()
    {
        var testReport = new TestReport
        {
            Reader = _reader,
            ReaderId = _reader.Id,
            ReaderSerialNumber = _reader.SerialNumber,
            ReaderFirmwareVersion = _reader.FirmwareVersion,
            Id = new Guid(_reading.SampleId),
            SampleName = _reading.UserInputId,
            DateCreated = _reading.Timestamp,
            TestMode = Enum.Parse<TestMode>(_reading.Mode),
        };

        // A missing toxin leaves TestType and TestColor unset instead of failing.
        var toxin = _readerContext.Toxins.AsNoTracking().FirstOrDefault(t => t.Id == _reading.ToxinId);

        if (toxin is not null)
        {
            testReport.TestType = toxin.Name;
            testReport.TestColor = toxin.Colour;
        }

        testReport.LotNumber = GetLots().FirstOrDefault(l => l.Id == _reading.LotId)?.Lotnumber;
        testReport.OperatorName = _reading.OperatorUname;
        // Any state outside the four known strings throws InvalidDataException, which stops report
        // creation.
        testReport.TestStatus = GetTestStatus(_reading.State);
        testReport.ImportDate = DateTime.Now;
        
        return testReport;
    }

    private static TestStatus GetTestStatus(string state) =>
        state switch
        {
            "FINISHED" => TestStatus.Finished,
            "INCOMPLETE" => TestStatus.Incomplete,
            "ERROR" => TestStatus.Error,
            "ONGOING" => TestStatus.Ongoing,
            _ => throw new InvalidDataException()
        };
    
    protected IReadOnlyList<Lot> GetLots()
    {
        // The mapped entity query needs both newer lot columns to exist. Otherwise the raw query
        // below returns NULL for them, so the same Lot type can be built from an older table. The
        // schema is checked again and every lot is loaded on each call, and callers filter the
        // list in memory.
        if (_readerContext.CheckIfColumnOnTableExists("lot", "product_number_id") &&
            _readerContext.CheckIfColumnOnTableExists("lot", "strip_lotnumber"))
        {
            return _readerContext.Lots.AsNoTracking().ToList();
        }
        
        return _readerContext.Lots.FromSqlRaw(@"
                SELECT
                    id
                    , lotnumber
                    , testtype_id
                    , qrdata
                    , NULL as strip_lotnumber
                    , NULL as product_number_id
                FROM lot
                ").ToList();
    }

    protected string GetCommodityName(int? commodityId)
    {
        // A null commodity id throws, while an id with no matching row returns null.
        if (commodityId is null)
        {
            throw new InvalidDataException();
        }

        var commodity = _readerContext.Commodities.AsNoTracking().FirstOrDefault(c => c.Id == commodityId);
        return commodity?.CommodityName;
    }
}
