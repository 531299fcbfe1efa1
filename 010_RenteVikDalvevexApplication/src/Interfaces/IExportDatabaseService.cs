/*
 * Returns an export data context for the database given by path, name and password; that context
 * is disposable.
 */
using System;
using RenteVik.Dalvevex.Domain.Entities.Export;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Interfaces;

public interface IExportDatabaseService: ITransientDependency
{
    IExportDataContext GetExportDataContext(string path, String databaseName, string password);
}
