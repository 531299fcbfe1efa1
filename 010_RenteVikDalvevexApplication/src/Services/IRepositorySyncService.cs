/*
 * Manages source and destination repositories: add or initialize one at a path with a password,
 * check connectivity, enable, disable or delete one by id, and sync one or all of them. Adding and
 * initializing return a ValidationResponse that carries any failures. LastSyncTimeChanged lets
 * listeners react when a sync time changes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Application.Handlers;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Services;

public interface IRepositorySyncService
{
    event EventHandler LastSyncTimeChanged;
    /// <summary>
    /// isSource selects a source or a destination repository.
    /// </summary>
    Task<ValidationResponse> AddRepository(string path, string password, bool isSource, bool temporary = false);
    Task<ValidationResponse> InitializeRepository(string path, string password, bool isSource, string name, bool temporary = false);
    Task CheckConnectivity(bool isSource);
    Task<bool> DeleteRepository(Guid id);
    IReadOnlyCollection<ExtendedRepository> GetRepositories();
    Task SyncAllDestinations();
    Task SyncAllSources();
    Task SyncSingleDestination(Guid readerId);
    Task SyncSingleSource(Guid readerId);
    Task<bool> ToggleRepositoryEnabled(Guid id, bool enable);
}
