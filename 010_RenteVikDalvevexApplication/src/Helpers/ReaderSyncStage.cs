/*
 * Names the stages a reader sync can report, from Inactive to Done.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace RenteVik.Dalvevex.Application.Helpers;

public enum ReaderSyncStage
{
    Inactive,
    DbDownload,
    ImageDownload,
    Saving,
    Done,
    AwaitingArchivedLoad
}
