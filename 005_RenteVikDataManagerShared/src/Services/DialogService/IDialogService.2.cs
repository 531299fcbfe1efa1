using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.DialogService;

/// <summary>
///		Universal dialog for opening and saving without hassle.
/// </summary>
public interface IDialogService : ISingletonDependency
{
    /// <summary>
    /// Remembers last location of a path.
    /// </summary>
    string LastLocation { get; set; }

    /// <summary>
    ///		Opens universal dialog for saving.
    /// </summary>
    /// <param name="fileName">File name.</param>
    /// <param name="fileExt">File extension.</param>
    /// <param name="filePath">File path.</param>
    bool TrySaveFileDialog(string fileName, string fileExt, ref string filePath);

    /// <summary>
    ///		Opens universal dialog for opening.
    /// </summary>
    /// <param name="fileExt">File extension.</param>
    /// <param name="filePath">File path.</param>
    bool TryOpenFileDialog(string fileExt, ref string filePath);

    /// <summary>
    ///		Opens universal dialog for opening.
    /// </summary>
    /// <param name="folderPath">Folder path.</param>
    bool TryOpenFolderDialog(ref string folderPath);
}
