/*
 * Singleton contract for file and folder pick dialogs. Each Try method returns a success flag and
 * passes the path in and out by ref, alongside a settable LastLocation.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services.DialogService;

public interface IDialogService : ISingletonDependency
{
    string LastLocation { get; set; }
    
    bool TrySaveFileDialog(string fileName, string fileExt, ref string filePath);
    bool TryOpenFileDialog(string fileExt, ref string filePath);
    bool TryOpenFileDialog(string[] fileExtensions, ref string filePath);
    bool TryOpenFolderDialog(ref string folderPath);
}
