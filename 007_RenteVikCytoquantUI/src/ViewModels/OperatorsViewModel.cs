/*
 * Backs the operator list screen. It loads operators from the data context into an observable
 * collection, and seeds ten generated operators first when the table is empty. Add, edit, delete,
 * import and export are all sent through MediatR requests. Import and export first get a path from
 * the dialog service and store it in ImportPath or ExportPath. They then run the file work inside
 * a BusyRequest, and those helpers read the path back from the property, so it must be set before
 * the request is sent. The list is re-queried after delete, after every import attempt, and
 * whenever the grid loads.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.Operators;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.Operators;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels
{
    public class OperatorsViewModel : OperatorsAndTestPlansViewModel<OperatorViewModel>, IOperatorsViewModel, ITransientDependency
    {
        #region Fields

        private readonly IDataContext _dataContext;
        private readonly IMediator _mediator;
        private readonly IExport _export;
        private readonly IImport _import;
        private readonly ILogger _logger;
        private readonly IDialogService _dialogService;
        private readonly ISelectedOperator _selectedOperator;
        /// <summary>
        /// Backing field for CanCheckAllReadersStatus; it starts false.
        /// </summary>
        private bool _checkAllReaderStatus = false;
        private string _exportPath;
        private string _importPath;
        private RadObservableCollection<OperatorViewModel> _operatorViewModels;
        #endregion Fields

        #region Properties

        public bool CanCheckAllReadersStatus
        {
            get => _checkAllReaderStatus;
            set
            {
                if (_checkAllReaderStatus == value)
                {
                    return;
                }

                _checkAllReaderStatus = value;
                RaisePropertyChanged(nameof(CanCheckAllReadersStatus));
            }
        }

        /// <summary>
        /// Null until the first reload assigns a collection. Its change notification comes from the
        /// OperatorViewModels setter, so it refreshes when the collection is replaced rather than
        /// when items change inside it.
        /// </summary>
        public int? NumberOfAvailableItems => OperatorViewModels?.Count;

        public string ExportPath
        {
            get => _exportPath;
            set
            {
                // Ordinal comparison skips the notification when the same path is assigned again,
                // for example when a dialog returns the path it was opened with.
                if (string.Equals(_exportPath, value, StringComparison.Ordinal))
                {
                    return;
                }

                _exportPath = value;
                RaisePropertyChanged(nameof(ExportPath));
            }
        }

        public string ImportPath
        {
            get => _importPath;
            set
            {
                if (string.Equals(_importPath, value, StringComparison.Ordinal))
                {
                    return;
                }

                _importPath = value;
                RaisePropertyChanged(nameof(ImportPath));
            }
        }

        public RadObservableCollection<OperatorViewModel> OperatorViewModels
        {
            get => _operatorViewModels;
            set
            {
                // The static Equals returns early for the same instance or when both are null, so
                // a reload always notifies because it builds a new collection.
                if (Equals(OperatorViewModels, value))
                {
                    return;
                }

                _operatorViewModels = value;
                // The count is derived from the collection, so it is announced together with the
                // collection it depends on.
                RaisePropertyChanged(nameof(NumberOfAvailableItems));
                RaisePropertyChanged(nameof(OperatorViewModels));
            }
        }
        #endregion Properties

        #region Commands

        public AsyncRelayCommand DeleteOperatorCommand { get; }

        public AsyncRelayCommand AddOperatorCommand { get; }

        public RelayCommand EditOperatorCommand { get; }

        public AsyncRelayCommand ImportCommand { get; }

        public RelayCommand OperatorsGridViewLoadedCommand { get; }

        public RelayCommand OperatorsGridViewUnloadedCommand { get; }

        public AsyncRelayCommand ExportToCSVCommand { get; }

        public AsyncRelayCommand<OperatorViewModel> EditCommand { get; }

        public RelayCommand ReloadCommand { get; }

        public RelayCommand CancelCommand { get; }
        #endregion Commands

        #region Constructor

        public OperatorsViewModel(IDataContext datacontext, IMediator mediator,
                                  IExport export, IDialogService dialogService, ISelectedOperator selectedOperator,
                                  IImport import, ILogManager logManager)
        {
            _dataContext = datacontext;
            _mediator = mediator;
            _selectedOperator = selectedOperator;
            _dialogService = dialogService;
            _export = export;
            _import = import;
            _logger = logManager.CreateLogger<OperatorsViewModel>();

            AddOperatorCommand = new AsyncRelayCommand(AddOperator);
            EditCommand = new AsyncRelayCommand<OperatorViewModel>(EditOperator);
            // Only delete and export have can-execute predicates. Their state is refreshed through
            // InvalidateCanExecuteCommands rather than automatically.
            DeleteOperatorCommand = new AsyncRelayCommand(DeleteOperators, CanDuplicateDelete);
            ImportCommand = new AsyncRelayCommand(ImportFromCSVAsync);
            ExportToCSVCommand = new AsyncRelayCommand(ExportToCSVAsync, CanSelectedBeExported);
            // Reload and grid-loaded share one handler, so every time the grid loads, the list is
            // re-queried from the data context.
            ReloadCommand = new RelayCommand(ReloadOperators);
            OperatorsGridViewLoadedCommand = new RelayCommand(ReloadOperators);
            // The collection must exist before the handler is attached on the next line.
            SelectedItems = [];

            // Registering delete and export multiple options buttons state validation
            SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
        }
        #endregion Constructor

        #region Methods

        private async Task ImportFromCSVAsync()
        {
            // The dialog opens from the last import path, and through ref it replaces csvFile only
            // when the user confirms; a cancel leaves ImportPath untouched.
            var csvFile = ImportPath;
            if (!_dialogService.TryOpenFileDialog("csv", ref csvFile))
                return;

            ImportPath = csvFile;

            try
            {
                // Import stays disabled while the busy request runs. The finally block re-enables
                // it and reloads even after a failure, so rows saved before an error still appear.
                CanExecuteImportCommand = false;
                // The busy message is a localized template filled with " .CSV"; ImportCSVFileAsync
                // runs inside the busy request.
                await _mediator.Send(new BusyRequest(ImportCSVFileAsync, string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"),
                                    " .CSV")));
            }
            catch (Exception e)
            {
                // "CSV" in braces is a structured-logging placeholder, filled by the "csv"
                // argument.
                _logger.LogError(e, "Unknown exception happened trying to import { CSV } file", "csv");
                await _mediator.Send(new NotificationRequest(Localize.GetValue("Import_ErrorMessage_Fail"), NotificationType.Warning, Localize.GetValue("ImportFail_ErrorMessage")));
            }
            finally
            {
                CanExecuteImportCommand = true;
                ReloadOperators();
            }
        }

        private async Task ExportToCSVAsync()
        {
            var exportPath = ExportPath;

            // The dialog writes the chosen path into exportPath, so only a confirmed dialog reaches
            // the assignment below.
            if (!_dialogService.TrySaveFileDialog(OperatorViewModel.GenerateCsvFileName(), "csv", ref exportPath))
                return;

            ExportPath = exportPath;

            try
            {
                // Export uses the base CanExecuteCommand flag, not the import flag, and restores
                // it in finally.
                CanExecuteCommand = false;
                await _mediator.Send(new BusyRequest(PerformExportOperation, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"),
                                    " .CSV")));
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unknown exception happened trying to export { CSV } file", "csv");
                await _mediator.Send(new NotificationRequest(Localize.GetValue("Export_ErrorMessage_Location"), NotificationType.Warning, Localize.GetValue("Export_ErrorMessage_Title")));
            }
            finally
            {
                CanExecuteCommand = true;
            }
        }

        private void ReloadOperators()
        {
            // Any() runs a query against the store; seeding happens only when no operator row
            // exists at all.
            if (!_dataContext.Operators.Any())
            {
                GenerateDummyOperators();
            }

            // AsNoTracking gives each view model an entity the context does not track, and each
            // one gets its own OperatorValidator. The query runs when the collection constructor
            // enumerates it.
            var opsList = _dataContext.Operators
                .AsNoTracking()
                .Select(entity => new OperatorViewModel(entity, new OperatorValidator()));

            OperatorViewModels = new RadObservableCollection<OperatorViewModel>(opsList);
        }

        private void GenerateDummyOperators()
        {
            var random = new Random();
            // Seeds ten operators. The name suffix comes from random.Next(1, 100), so it ranges
            // from 1 to 99 and names can repeat.
            var numberOfOperators = 10;

            var operators = new List<Domain.Entities.Operators.Operator>();

            for (var i = 0; i < numberOfOperators; i++)
            {
                var newOperator = new Domain.Entities.Operators.Operator
                {
                    Id = Guid.NewGuid(),
                    Name = $"Operator {random.Next(1, 100)}",
                    ModifiedOn = DateTime.Now,
                    Pin = System.Security.Cryptography.RandomNumberGenerator.GetInt32(0, 10000).ToString("D4")
                };

                operators.Add(newOperator);
            }

            _dataContext.Operators.AddRange(operators);
            // One SaveChanges call persists all ten seeded operators together.
            _dataContext.SaveChanges();
        }

        private async Task AddOperator()
        {
            // A blank operator with its own validator is placed in the shared selection before
            // navigating, the same order EditOperator uses.
            _selectedOperator.Operator = new OperatorViewModel(new OperatorValidator());
            await _mediator.Send(new NavigateEditOperatorRequest());
        }

        private async Task DeleteOperators()
        {
            // The selection is copied first, so the list given to the request is not emptied by
            // the Clear that follows.
            var itemsToDelete = SelectedItems.ToList();
                                             
            await _mediator.Send(new DeleteOperatorsRequest(itemsToDelete));

            // Clearing raises CollectionChanged on SelectedItems, which runs the handler attached
            // in the constructor.
            SelectedItems.Clear();

            ReloadOperators();
        }

        private async Task EditOperator(OperatorViewModel op)
        {
            _selectedOperator.Operator = op;
            await _mediator.Send(new NavigateEditOperatorRequest());
        }

        protected override void InvalidateCanExecuteCommands()
        {
            // Command state is changed on the UI thread. The null-conditional calls tolerate being
            // invoked before the constructor has assigned these commands.
            this.InvokeOnUIThread(() =>
            {
                DeleteOperatorCommand?.NotifyCanExecuteChanged();
                ExportToCSVCommand?.NotifyCanExecuteChanged();
                ImportCommand?.NotifyCanExecuteChanged();
            });
        }

        #region Async Helpers for This VM Only

        private async Task ImportCSVFileAsync(CancellationToken arg)
        {
            // The importer reports its outcome as a string. "Success", "Nothing Imported" and
            // "Abort" are matched exactly; any other value is shown to the user as the error text.
            var validationResponse = await _import.FromCSVAsync(ImportPath);

            if (validationResponse == "Success")
            {
                await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("Operators_SuccessNotification_CSVImport"), ImportPath), NotificationType.Success));
            }
            else if (validationResponse == "Nothing Imported")
            {
                // An empty import is reported as a success-type notification, with its own title,
                // not as a warning.
                await _mediator.Send(new NotificationRequest(Localize.GetValue("OperatorsImport_NothingImported_Message"), NotificationType.Success,
                                   Localize.GetValue("Import_NothingImported_Title")));
            }
            else if (validationResponse == "Abort")
            {
                // The literal "Abort" itself is the notification body, under the import-failure
                // title.
                await _mediator.Send(new NotificationRequest(validationResponse, NotificationType.Warning, Localize.GetValue("ImportFail_ErrorMessage")));
            }
            else
            {
                await _mediator.Send(new NotificationRequest(validationResponse, NotificationType.Warning, Localize.GetValue("Import_ErrorMessage_Title")));
            }
        }

        private async Task PerformExportOperation(CancellationToken arg)
        {
            // Only the currently selected operators are written. The path was set by
            // ExportToCSVAsync before this runs. A false result shows no notification here.
            if (_export.ToCsv(SelectedItems, ExportPath!))
            {
                await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("Operators_SuccessNotification_CSVExport"), ExportPath), NotificationType.Success));
            }
        }
        #endregion Async Helpers for This VM Only

        #endregion Methods
    }
}
