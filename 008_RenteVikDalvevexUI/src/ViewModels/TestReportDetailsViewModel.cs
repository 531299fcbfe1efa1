/*
 * Backs the report details view. It holds the selected report view model and the export path, runs
 * CSV and PDF exports, and opens a lot certificate page. Both export commands share one gate:
 * CanExport is set false before the work and reset in a finally block, so a failed export still
 * re-enables it. CanBeExported reads that flag as the commands' CanExecute. Export work runs on
 * the thread pool through Task.Run, and success messages are sent as notification requests through
 * the mediator.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Application.Export;
using RenteVik.Dalvevex.UI.Core.Export.TestReportExports;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;
using SmartFormat;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    public class TestReportDetailsViewModel : ViewModelBase, ITestReportDetailsViewModel, ITransientDependency
    {
        private readonly ICsvExport _csvExport;
        private readonly ITestReportExport _testReportExport;
        private readonly IMediator _mediator;
        private readonly ILimsViewModel _limsViewModel;

        #region Binding

        /// <summary>
        /// Must be set before any command runs, since all three dereference it.
        /// </summary>
        private TestReportViewModel _testReportViewModel;
        public TestReportViewModel TestReportViewModel
        {
            get => _testReportViewModel;
            set
            {
                if (Equals(_testReportViewModel, value))
                {
                    return;
                }
                _testReportViewModel = value;
                RaisePropertyChanged(nameof(TestReportViewModel));
            }
        }

        private string _exportPath;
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
                RaisePropertyChanged(nameof(ExportPath));
            }
        }

        private bool _canExport = true;
        public bool CanExport
        {
            get => _canExport;
            set
            {
                if (_canExport == value)
                {
                    return;
                }
                _canExport = value;
                RaisePropertyChanged(nameof(CanExport));
            }
        }

        #endregion

        #region Commands

        public AsyncRelayCommand ExportToCsvCommand { get; }
        public AsyncRelayCommand ExportToPdfCommand { get; }
        public RelayCommand OpenCertificateCommand { get; }

        #endregion

        public TestReportDetailsViewModel(ICsvExport csvExport, ITestReportExport testReportExport, IMediator mediator, ILimsViewModel limsViewModel)
        {
            _testReportExport = testReportExport;
            _csvExport = csvExport;
            _mediator = mediator;
            _limsViewModel = limsViewModel;

            // Both export commands use the same CanExecute predicate, so they are enabled or
            // disabled together.
            ExportToCsvCommand = new AsyncRelayCommand(ExportToCSVAsync, CanBeExported);
            ExportToPdfCommand = new AsyncRelayCommand(ExportToPDFAsync, CanBeExported);
            OpenCertificateCommand = new RelayCommand(OpenCertificate);
        }

        private bool CanBeExported()
        {
            return CanExport;
        }

        private async Task ExportToCSVAsync()
        {
            CanExport = false;
            try
            {

                await Task.Run(async () =>
                {
                    // A notification is sent only when ToCsv reports success; the LIMS view model
                    // supplies the export settings.
                    if (_csvExport.ToCsv(TestReportViewModel.TestReport, ExportPath, _limsViewModel.ExportSettings, true))
                    {
                        await _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_CSVExport"), NotificationType.Success));
                    }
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
                    // The count returned by the PDF export is inserted into the localized success
                    // template by SmartFormat, using the current culture.
                    int done = await _testReportExport.ToPdfAsync(TestReportViewModel, ExportPath);
                    string successText = Smart.Format(CultureInfo.CurrentCulture,Localize.GetValue("Notification_PDFExport"), done);
                    await _mediator.Send(new NotificationRequest(successText, NotificationType.Success));
                }).ConfigureAwait(false);

            }
            finally
            {
                CanExport = true;
            }
        }

        private void OpenCertificate()
        {
            var lotNumber = TestReportViewModel.TestReport.LotNumber;
            // Requires a lot number of at least eight characters, otherwise Substring throws. The
            // first eight characters serve as the part number and the full value as the lot
            // number. UseShellExecute lets the shell open the link in the default browser.
            Process.Start(new ProcessStartInfo("https://certificates.example/WDD/?partNumber=" + lotNumber.Substring(0, 8) + "&lotNumber=" + lotNumber)
            {
                UseShellExecute = true
            });
        }
    }
}
