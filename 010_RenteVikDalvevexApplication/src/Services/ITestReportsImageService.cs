/*
 * Saves a test report's image into a directory and returns whether that succeeded.
 */
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services;

public interface ITestReportsImageService: ISingletonDependency
{
    bool TrySaveReportImage(string directoryPath, TestReport report);
}
