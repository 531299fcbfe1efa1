/*
 * Holds one test report and an export path for a details view, and offers two asynchronous
 * commands that export the report as CSV or PDF through the injected ITestReportMatcher. After
 * each export, a localized notification is sent through MediatR. The CanExport flag gates both
 * commands: each export clears it before starting and restores it when it finishes.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

using Annotations;

using CommunityToolkit.Mvvm.Input;

using MediatR;

using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;

using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class TestReportDetailsViewModel
    : ViewModelBase, ITestReportDetailsViewModel, ITransientDependency
{
    #region Fields

    private readonly IMediator _mediator;
    private readonly ITestReportMatcher _export;
    private TestReportViewModel _testReportViewModel;
    private string _exportPath;
    /// <summary>
    /// Starts true so both commands can run until the first export begins.
    /// </summary>
    private bool _canExport = true;

    #endregion Fields

    #region Public Properties

    public TestReportViewModel TestReportViewModel
    {
        get => _testReportViewModel;
        set
        {
            // Skips the change notification when the new report equals the current one.
            if (Equals(_testReportViewModel, value))
                return;

            _testReportViewModel = value;
            RaisePropertyChanged(nameof(TestReportViewModel));
        }
    }

    public string ExportPath
    {
        get => _exportPath;
        set
        {
            // The comparison is ordinal, so a path that differs only in letter case still counts
            // as a change and raises notification.
            if (string.Equals(_exportPath, value, StringComparison.Ordinal))
                return;

            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    public bool CanExport
    {
        get => _canExport;
        set
        {
            if (_canExport == value)
                return;

            _canExport = value;
            RaisePropertyChanged(nameof(CanExport));
        }
    }

    public AsyncRelayCommand ExportToCsvCommand { get; }

    public AsyncRelayCommand ExportToPdfCommand { get; }

    #endregion Public Properties

    #region C-tors

    public TestReportDetailsViewModel (ITestReportMatcher export, IMediator mediator)
    {
        _export = export;
        _mediator = mediator;
        // Both commands share one can-execute check, so a single flag governs CSV and PDF alike.
        ExportToCsvCommand = new AsyncRelayCommand(ExportToCSVAsync, CanBeExported);
        ExportToPdfCommand = new AsyncRelayCommand(ExportToPDFAsync, CanBeExported);        
    }

    #endregion C-tors

    #region Methods

    private bool CanBeExported() => CanExport;

    private async Task ExportToCSVAsync()
    {
        // Restoring the flag in finally sets it back to true even when the export or the
        // notification throws; the exception still reaches the command.
        CanExport = false;
        try
        {
            await Task.Run(async () =>
            {
                // The success notification goes out only when Matches returns true; a false result
                // ends the export silently.
                if (_export.Matches(TestReportViewModel, ExportPath))
                    await _mediator.Send(new NotificationRequest(
                        Localize.GetValue("SuccessNotification_CSVExport"))).ConfigureAwait(false);
            }).ConfigureAwait(false);
        }
        finally
        {
            CanExport = true;
        }
    }

    private async Task ExportToPDFAsync()
    {
        CanExport = false;
        try
        {
            await Task.Run(async () =>
            {
                // The returned count becomes the single argument of the localized template,
                // formatted under the current culture; a count of 3 fills that template's
                // placeholder with 3.
                var slices = await _export.CountMatchesAsync(TestReportViewModel, ExportPath).ConfigureAwait(false);
                var successMessage = SmartFormat.Smart.Format(
                    CultureInfo.CurrentCulture, Localize.GetValue("Notification_PDFExport"),
                    slices);
                await _mediator.Send(new NotificationRequest(successMessage)).ConfigureAwait(false);
            }).ConfigureAwait(false);
        }
        finally
        {
            CanExport = true;
        }
    }
    #endregion Methods
}
