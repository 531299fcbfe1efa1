/*
 * Keeps the LIMS export settings (automatic flag, CSV or XML format, target folder) and runs the
 * export of test reports. ExportToLIMSAsync checks the settings and skips archived reports. It
 * then writes one file named LIMS_Export, with the chosen extension, into ExportPath through the
 * report matcher. A static semaphore makes exports from all instances run one at a time.
 * Validation of ExportPath reaches WPF bindings through IDataErrorInfo.
 */
using Annotations;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels;

public partial class LimsViewModel : ViewModelBase, ILimsViewModel, ISingletonDependency, IDataErrorInfo
{
    private readonly ITestReportMatcher _export;
    private readonly ILogger _logger;
    private bool _isExportAutomatic;
    private bool _isXml;
    private bool _isCsv;
    private string _exportPath;
    /// <summary>
    /// Static with a single slot, so it serialises exports across every instance in the process.
    /// </summary>
    private static readonly SemaphoreSlim _lockFlag = new(1);

    public bool IsExportAutomatic
    {
        get => _isExportAutomatic;
        set
        {
            if (_isExportAutomatic == value)
            {
                return;
            }

            _isExportAutomatic = value;
            RaisePropertyChanged();
        }
    }

    public bool IsXML
    {
        get => _isXml;
        set
        {
            if (_isXml == value)
            {
                return;
            }

            _isXml = value;
            RaisePropertyChanged();
        }
    }

    public bool IsCSV
    {
        get => _isCsv;
        set
        {
            if (_isCsv == value)
            {
                return;
            }

            _isCsv = value;
            RaisePropertyChanged();
        }
    }

    public string ExportPath
    {
        get => _exportPath;
        set
        {
            if (string.Equals(_exportPath, value, StringComparison.Ordinal))
            {
                return;
            }

            _exportPath = value;
            // Error is announced before the path itself, so bound validation refreshes for the new
            // value.
            RaisePropertyChanged(nameof(Error));
            RaisePropertyChanged();
        }
    }

    public static string ExportFileName => "LIMS_Export";

    public LimsViewModel(IAppState appState, ITestReportMatcher export, ILogManager logManager)
    {
        _export = export;
        _logger = logManager.CreateLogger<LimsViewModel>();

        appState.Track(this);
    }

    public async Task<bool> ExportToLIMSAsync(IEnumerable<TestReportViewModel> testReportViewModels)
    {
        // A disabled automatic export counts as success: callers get true and nothing is written.
        if (!IsExportAutomatic)
        {
            return true;
        }

        var exportPathValidationResult = ValidateExportPath();
        // A non-null result is the validation message; the export stops before any file is
        // touched.
        if (exportPathValidationResult != null)
        {
            _logger.LogError($"Export to LIMS wasn't successful because of invalid path. ExportPath={ExportPath}, IsExportAutomatic={IsExportAutomatic}, IsCSV={IsCSV}, IsXML={IsXML}.");

            return false;
        }

        var exportSuccessFlag = new ThreadSafeBool();
        await Task.Run(async () =>
        {
            await _lockFlag.WaitAsync();
            try
            {
                // Lazy query: archived reports are filtered while the matcher enumerates it,
                // inside the lock.
                var testReportViewModelsWithoutArchived = testReportViewModels
                    .Select(x => x)
                    .Where(x => !x.TestReport.IsArchived);

                // CSV wins when both formats are set; with neither, the flag keeps its initial
                // value. E.g. an ExportPath of "C:\Out" gives "C:\Out\LIMS_Export.csv".
                if (IsCSV)
                {
                    var filePath = Path.Combine(ExportPath, $"{ExportFileName}.csv");
                    exportSuccessFlag.Value = _export.Matches(testReportViewModelsWithoutArchived, filePath);
                }
                else if (IsXML)
                {
                    var filePath = Path.Combine(ExportPath, $"{ExportFileName}.xml");
                    exportSuccessFlag.Value = _export.HasMatches(testReportViewModelsWithoutArchived, filePath);
                }
            }
            finally
            {
                _lockFlag.Release();
            }
        }).ConfigureAwait(false);

        if (!exportSuccessFlag.Value)
        {
            _logger.LogError($"Export to LIMS wasn't successful. IsExportAutomatic={IsExportAutomatic}, IsCSV={IsCSV}, IsXML={IsXML}.");
        }

        return exportSuccessFlag.Value;
    }

    /// <summary>
    /// Reports no object-level error; only the per-property indexer reports problems.
    /// </summary>
    public string Error => null;

    public string this[string columnName]
    {
        get
        {
            // Only ExportPath is validated; every other property reports no error.
            if (columnName == nameof(ExportPath))
            {
                return ValidateExportPath();
            }

            return null;
        }
    }
}
