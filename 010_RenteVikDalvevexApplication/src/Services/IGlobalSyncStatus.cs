/*
 * Tracks syncing across destination repositories, source repositories and readers. Each Add method
 * registers one sync and returns a bool. The properties expose progress, stage, whether a sync is
 * running and whether syncing is allowed.
 */
using System.Threading.Tasks;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services;

public interface IGlobalSyncStatus: ISingletonDependency
{
    Task<bool> AddDestinationSync(ExtendedRepository repo);
    Task<bool> AddReaderSync(ExtendedReader reader);
    
    //REPOSITORIES
    Task<bool> AddSourceSync(ExtendedRepository repo);

    Task CancelSync();
    
    bool IsSyncing { get; }

    int Progress { get; set; }
    
    Task UpdateProgress();
    
    GlobalSyncState Stage { get; }
    
    bool SyncAllowed { get; }
}
