/*
 * Declares a singleton lookup that finds reader ids for a test report id and checks whether a
 * reader serial number matches a report.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.Dalvevex.Domain.Entities;
using System;

namespace Common;

public interface IReaderLookup : ISingletonDependency
{
    Task<List<Guid>> FindReaderIds(string testReportId);

    bool HasMatchingReport(string readerSerialNumber, TestReport testReport);
}
