/*
 * Names the stages a repository sync can report, including Disconnected and Finalizing.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace RenteVik.Dalvevex.Application.Helpers;

public enum RepositorySyncStage
{
    Listing,
    FileDownload,
    FileUpload,
    Done,
    Inactive,
    Disconnected,
    Finalizing
}
