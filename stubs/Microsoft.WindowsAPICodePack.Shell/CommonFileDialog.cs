// Stand-in for Microsoft.WindowsAPICodePack's common file dialogs, shown through WPF's own
// OpenFileDialog, SaveFileDialog and OpenFolderDialog.
using System.Collections.ObjectModel;
using System.IO;
using Microsoft.Win32;

namespace Microsoft.WindowsAPICodePack.Dialogs;

/// <summary>
/// The library's enum also has None; this stub's ShowDialog returns only Ok or Cancel.
/// </summary>
public enum CommonFileDialogResult
{
    Ok,
    Cancel
}

public class CommonFileDialogFilter
{
    public CommonFileDialogFilter(string displayName, string extensionList)
    {
        DisplayName = displayName;
        ExtensionList = extensionList;
    }

    public string DisplayName { get; }

    public string ExtensionList { get; }

    /// <summary>WPF's pattern form: "*.csv;*.txt" stays, ".*" becomes "*.*".</summary>
    internal string Pattern => string.Join(";", ExtensionList.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
        .Select(e => e.StartsWith('*') ? e : "*" + (e.StartsWith('.') ? e : "." + e)));
}

public abstract class CommonFileDialog : IDisposable
{
    public Collection<CommonFileDialogFilter> Filters { get; } = [];

    public string? DefaultExtension { get; set; }

    public string? DefaultFileName { get; set; }

    public string? InitialDirectory { get; set; }

    public bool RestoreDirectory { get; set; }

    public bool NavigateToShortcut { get; set; } = true;

    public bool EnsurePathExists { get; set; }

    /// <summary>The chosen path, once ShowDialog returned Ok.</summary>
    public string FileName { get; protected set; } = string.Empty;

    public CommonFileDialogResult ShowDialog()
    {
        var (ok, fileName) = Show();
        if (ok != true)
            return CommonFileDialogResult.Cancel;
        FileName = fileName;
        return CommonFileDialogResult.Ok;
    }

    protected abstract (bool? Ok, string FileName) Show();

    protected void Configure(FileDialog dialog)
    {
        dialog.Filter = string.Join("|", Filters.Select(f => $"{f.DisplayName.Trim()}|{f.Pattern}"));
        dialog.DefaultExt = DefaultExtension ?? string.Empty;
        dialog.InitialDirectory = InitialDirectory ?? string.Empty;
        dialog.RestoreDirectory = RestoreDirectory;
        dialog.DereferenceLinks = NavigateToShortcut;
        dialog.CheckPathExists = EnsurePathExists;
        // a directory given as default name only sets where the dialog opens
        var name = DefaultFileName ?? string.Empty;
        dialog.FileName = Directory.Exists(name) ? string.Empty : Path.GetFileName(name);
    }

    /// <summary>
    /// This only suppresses finalization; the library's Dispose also releases the native dialog.
    /// </summary>
    public void Dispose() => GC.SuppressFinalize(this);
}

public class CommonOpenFileDialog : CommonFileDialog
{
    public bool EnsureFileExists { get; set; }

    public bool IsFolderPicker { get; set; }

    protected override (bool? Ok, string FileName) Show()
    {
        // The folder picker gets only InitialDirectory, not RestoreDirectory, EnsurePathExists or
        // NavigateToShortcut, which the library also applies to folder pickers.
        if (IsFolderPicker)
        {
            var folderDialog = new OpenFolderDialog { InitialDirectory = InitialDirectory ?? string.Empty };
            return (folderDialog.ShowDialog(), folderDialog.FolderName);
        }
        var dialog = new OpenFileDialog { CheckFileExists = EnsureFileExists };
        Configure(dialog);
        return (dialog.ShowDialog(), dialog.FileName);
    }
}

public class CommonSaveFileDialog : CommonFileDialog
{
    protected override (bool? Ok, string FileName) Show()
    {
        var dialog = new SaveFileDialog();
        Configure(dialog);
        return (dialog.ShowDialog(), dialog.FileName);
    }
}
