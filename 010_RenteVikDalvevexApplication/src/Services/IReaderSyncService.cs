/*
 * Syncs all readers or one reader by id, checks every reader's status, and adds a voluntary
 * identity request for a reader.
 */
using System;
using System.Threading.Tasks;
using RenteVik.Dalvevex.Application.Helpers;

namespace RenteVik.Dalvevex.Application.Services;

public interface IReaderSyncService
{
    public Task CheckAllReadersStatusAsync();
    public Task SyncAllReaders();
    Task SyncSingleReader(Guid readerId);
    void AddIdentityRequestVoluntary(ExtendedReader reader);
}
