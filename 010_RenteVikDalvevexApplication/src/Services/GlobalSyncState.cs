/*
 * Names the overall sync state: active, done and inactive, or awaiting archived load.
 */
namespace RenteVik.Dalvevex.Application.Services;

public enum GlobalSyncState
{
    Active,
    DoneInactive,
    AwaitingArchivedLoad
}
