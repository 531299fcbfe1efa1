/*
 * Keeps the LIMS export settings (an automatic-export switch, CSV and XML switches and a target
 * folder), validates the folder for the view through IDataErrorInfo, and writes measurements to a
 * file in that folder. ExportToLIMSAsync reports success without exporting when automatic export
 * is off, and failure when the folder is invalid. Otherwise it runs the export on the thread pool
 * under a lock shared by all instances, skips archived and imported measurements, and writes CSV
 * if that switch is on, else XML.
 */
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Helpers;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels;

public class LimsViewModel : ViewModelBase, ILimsViewModel, ISingletonDependency, IDataErrorInfo
{
    private readonly IExport _export;
    private readonly ILogger _logger;
    private readonly IDialogService _dialogService;

    private bool isExportAutomatic;

    public bool IsExportAutomatic
    {
        get => isExportAutomatic;
        set
        {
            if (isExportAutomatic == value)
                return;

            isExportAutomatic = value;
            RaisePropertyChanged(nameof(IsExportAutomatic));
        }
    }

    private bool isXML;

    public bool IsXML
    {
        get => isXML;
        set
        {
            if (isXML == value)
                return;

            isXML = value;
            RaisePropertyChanged(nameof(IsXML));
        }
    }

    private bool isCSV;

    public bool IsCSV
    {
        get => isCSV;
        set
        {
            if (isCSV == value)
                return;

            isCSV = value;
            RaisePropertyChanged(nameof(IsCSV));
        }
    }

    private string exportPath;

    public string ExportPath
    {
        get => exportPath;
        set
        {
            if (string.Equals(exportPath, value, System.StringComparison.Ordinal))
            {
                return;
            }

            exportPath = value;
            // Error always returns null; the message for this property comes from the indexer,
            // which runs ValidateExportPath again.
            RaisePropertyChanged(nameof(Error));
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    public string ExportFileName => "LIMS_Export";
    
    public DelegateCommand SetLimsLocationCommand { get; }

    public LimsViewModel(IAppState appState, IExport export, ILogManager logManager, IDialogService dialogService)
    {
        _export = export;
        _logger = logManager.CreateLogger<LimsViewModel>();
        _dialogService = dialogService;
        appState.Track(this);
        SetLimsLocationCommand = new DelegateCommand(_ => SetLimsLocation());
    }

    private void SetLimsLocation()
    {
        var path = ExportPath;
        // The current path goes in by ref and the dialog may replace it; ExportPath changes only
        // when the call returns true, so a cancelled dialog leaves it as it was.
        var stateIsSet = _dialogService.TryOpenFolderDialog(ref path);
        if (stateIsSet)
        {
            ExportPath = path;
        }
    }

    /// <summary>
    /// Static with a count of one, so only one export runs at a time across all instances and later
    /// calls wait their turn.
    /// </summary>
    private static readonly SemaphoreSlim _lockFlag = new(initialCount: 1);

    /// <summary>
    /// Export selected measurements to LIMS.
    /// </summary>
    public async Task<bool> ExportToLIMSAsync(IEnumerable<MeasurementResultViewModel> measurementResults)
    {
        if (!IsExportAutomatic)
        {
            return true;
        }

        if (ValidateExportPath() != null)
        {
            _logger.LogError($"Export to LIMS wasn't successful because of invalid path. {nameof(ExportPath)}={ExportPath}, {nameof(IsExportAutomatic)}={IsExportAutomatic}, {nameof(IsCSV)}={IsCSV}, {nameof(IsXML)}={IsXML}.");
            return false;
        }

#pragma warning disable RL0006
        var isExported = new ThreadSafeBool();
        await Task.Run(
            async () =>
            {
                await _lockFlag.WaitAsync();
                try
                {
                    // The filter is lazy, so the measurements are enumerated by the export call on
                    // the worker thread, inside the lock.
                    var measurements = measurementResults.Select(x => x).Where(x => !x.IsArchived && !x.Measurement.IsImported);

                    // CSV wins: the return skips XML when both switches are on, and with neither
                    // on nothing is written; the finally block still runs on return.
                    if (IsCSV)
                    {
                        var fullPath = Path.Combine(ExportPath, ExportFileName + ".csv");
                        isExported.Value = _export.ToCsv(measurements.Select(r => r.Measurement), fullPath);
                        return;
                    }

                    if (IsXML)
                    {
                        var fullPath = Path.Combine(ExportPath, ExportFileName + ".xml");
                        isExported.Value = _export.ToXml(measurements.Select(r => r.Measurement), fullPath);
                    }
                }
                finally
                {
                    // Released in finally so an exception from the export cannot leave later
                    // exports waiting forever.
                    _lockFlag.Release();
                }   
            }).ConfigureAwait(false);

        if (!isExported.Value)
        {
            _logger.LogError($"Export to LIMS wasn't successful. {nameof(IsExportAutomatic)}={IsExportAutomatic}, {nameof(IsCSV)}={IsCSV}, {nameof(IsXML)}={IsXML}.");
        }

        return isExported.Value;
#pragma warning restore RL0006
    }

    #region Validation

    public string Error => null;

    public string this[string columnName]
    {
        get
        {
            if (columnName == nameof(ExportPath))
            {
                return ValidateExportPath();
            }

            return null;
        }
    }

    public string ValidateExportPath()
    {
        // Null means valid; an empty or whitespace path is reported before the folder is checked,
        // so "" gives the empty-path message, not the missing-folder one.
        if (ExportPath.IsNullOrWhiteSpace())
        {
            return Localize.GetValue("Errors_PathCannotBeEmpty");
        }

        if (!Directory.Exists(ExportPath))
        {
            return Localize.GetValue("Errors_TheSpecifiedPathDoesNotExist");
        }

        return null;
    }

    #endregion Validation
}
