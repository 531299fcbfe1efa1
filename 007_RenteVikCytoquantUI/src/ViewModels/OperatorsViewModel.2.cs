/*
 * Backs an operator list screen: it loads operators from the data context into a grid collection,
 * seeding ten generated operators when the table is empty, and exposes commands to add, edit,
 * delete, import and export them. Add and edit store the chosen operator in the shared
 * selected-operator holder and then send a navigation request through the mediator. Delete sends a
 * request with a snapshot of the selection and then reloads. Import and export open a file dialog,
 * run the work inside a busy request, report the outcome as notifications, and clear a can-execute
 * flag that a finally block sets back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.Application.Validators.Operators;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Export.Operators;
using RenteVik.Cytoquant.UI.Core.Import.Operators;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.UI.Helpers.Operators;
using RenteVik.Cytoquant.UI.ViewModels.Base;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels;

public class OperatorsViewModel : OperatorsAndTestPlansViewModel<OperatorViewModel>, IOperatorsViewModel, ITransientDependency
{
    private readonly IDataContext _dataContext;
    private readonly IMediator _mediator;
    private readonly IExport _export;
    private readonly IImport _import;
    private readonly ILogger _logger;
    private readonly IDialogService _dialogService;
    private readonly ISelectedOperator _selectedOperator;
    
    private bool _canCheckAllReadersStatus;
    private string? _exportPath;
    private string? _importPath;
    private RadObservableCollection<OperatorViewModel>? _operatorViewModels;

    public bool CanCheckAllReadersStatus
    {
        get => _canCheckAllReadersStatus;
        set
        {
            if (_canCheckAllReadersStatus == value) return;
            _canCheckAllReadersStatus = value;
            RaisePropertyChanged(nameof(CanCheckAllReadersStatus));
        }
    }
    /// <summary>
    /// Null until a collection is loaded, otherwise its count; it has no setter, so the
    /// OperatorViewModels setter raises its change notification.
    /// </summary>
    public int? NumberOfAvailableItems => OperatorViewModels?.Count;
    public string? ExportPath
    {
        get => _exportPath;
        set
        {
            // Ordinal comparison means only an exact text change raises a notification; setting
            // the same path again does nothing.
            if (string.Equals(_exportPath, value, StringComparison.Ordinal)) return;
            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }
    public string? ImportPath
    {
        get => _importPath;
        set
        {
            if (string.Equals(_importPath, value, StringComparison.Ordinal)) return;
            _importPath = value;
            RaisePropertyChanged(nameof(ImportPath));
        }
    }
    public RadObservableCollection<OperatorViewModel>? OperatorViewModels
    {
        get => _operatorViewModels;
        set
        {
            if (Equals(OperatorViewModels, value)) return;
            _operatorViewModels = value;
            // NumberOfAvailableItems is raised here as well because its value is derived from this
            // collection.
            RaisePropertyChanged(nameof(NumberOfAvailableItems));
            RaisePropertyChanged(nameof(OperatorViewModels));
        }
    }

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
        // Delete and export carry can-execute predicates that InvalidateCanExecuteCommands asks to
        // be re-queried; the other async commands have no predicate of their own.
        DeleteOperatorCommand = new AsyncRelayCommand(DeleteOperators, CanDuplicateDelete);
        ImportCommand = new AsyncRelayCommand(ImportFromCSVAsync);
        ExportToCSVCommand = new AsyncRelayCommand(ExportToCSVAsync, CanSelectedBeExported);
        ReloadCommand= new RelayCommand(ReloadOperators);
        
        SelectedItems = new RadObservableCollection<OperatorViewModel>();
        // With this subscription, every selection change reaches SelectedItems_CollectionChanged,
        // including the Clear in DeleteOperators.
        SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
    }

    private async Task ImportFromCSVAsync()
    {
        var fileName = ImportPath;
        try
        {
            // The dialog starts from the previous import path and writes the chosen file back
            // through fileName. A cancelled dialog returns early, but the finally block still
            // re-enables import and reloads the list.
            if (!_dialogService.TryOpenFileDialog("csv", ref fileName)) return;
            ImportPath = fileName;
            CanExecuteImportCommand = false;
            await _mediator.Send(new BusyRequest(async _ =>
            {
                var result = await _import.FromCSVAsync(ImportPath);
                // The importer reports its outcome as a string. The three literals checked here
                // each get their own notification, and any other text is shown as the error
                // message itself.
                if (result == "Success")
                {
                    await _mediator.Send(new NotificationRequest(Localize.GetValue("Operators_SuccessNotification_CSVImport")));
                }
                else if (result == "Nothing Imported")
                {
                    await _mediator.Send(new NotificationRequest(message: Localize.GetValue("OperatorsImport_NothingImported_Message"),
                        title: Localize.GetValue("Import_NothingImported_Title")));
                }
                else if (result == "Abort")
                {
                    await _mediator.Send(new NotificationRequest(message: result, type: NotificationType.Error,
                        title: Localize.GetValue("ImportFail_ErrorMessage")));
                }
                else
                {
                    await _mediator.Send(new NotificationRequest(message: result, type: NotificationType.Error,
                        title: Localize.GetValue("Import_ErrorMessage_Title")));
                }
            }, string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"), " .CSV")));
        }
        catch (Exception ex)
        {
            // Exceptions from the dialog, the importer or the busy request are logged and turned
            // into a generic failure notification instead of escaping the command.
            _logger.LogError(ex, "Unknown exception happened trying to import { CSV } file", "csv");
            await _mediator.Send(new NotificationRequest(message: Localize.GetValue("Import_ErrorMessage_Fail"),
                type: NotificationType.Error, title: Localize.GetValue("ImportFail_ErrorMessage")));
        }
        finally
        {
            CanExecuteImportCommand = true;
            // Reloading in finally refreshes the grid after success, failure or cancellation
            // alike.
            ReloadOperators();
        }
    }

    private async Task ExportToCSVAsync()
    {
        var fileName = ExportPath;
        // The generated name is offered to the save dialog alongside the last used export path.
        var defaultFileName = OperatorViewModel.GenerateCsvFileName();

        try
        {
            if (!_dialogService.TrySaveFileDialog(defaultFileName, "csv", ref fileName)) return;
            ExportPath = fileName;
            CanExecuteCommand = false;

            await _mediator.Send(new BusyRequest(async _ =>
            {
                // Only the selected rows are exported, not the whole list; when ToCsv returns
                // false, no notification is shown.
                if (_export.ToCsv(SelectedItems, ExportPath))
                    await _mediator.Send(
                            new NotificationRequest(Localize.GetValue("Operators_SuccessNotification_CSVExport")));
            }, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unknown exception happened trying to export { CSV } file", "csv");
            await _mediator.Send(new NotificationRequest(message: Localize.GetValue("Export_ErrorMessage_Location"),
                type: NotificationType.Error, title: Localize.GetValue("Export_ErrorMessage_Title")));
        }
        finally
        {
            // This also runs when the dialog is cancelled, so the flag cleared above is set back
            // to true on every path.
            CanExecuteCommand = true;
        }
    }

    private void ReloadOperators()
    {
        // When the table is empty, it is seeded before the list is built, so a reload shows the
        // ten generated operators.
        if (!_dataContext.Operators.Any())
        {
            GenerateDummyOperators();
        }
        // AsNoTracking keeps the loaded entities out of the change tracker. Each entity becomes a
        // view model with its own validator, and the query is enumerated synchronously while the
        // collection is built.
        OperatorViewModels =
            new RadObservableCollection<OperatorViewModel>(_dataContext.Operators
                .AsNoTracking().Select(entity => new OperatorViewModel(entity, new OperatorValidator())));
    }

    private  void GenerateDummyOperators()
    {
        var random = new Random();
        var  numberOfOperators = 10; 
        
        var operators = new List<Operator>();
        
        for (var i = 0; i < numberOfOperators; i++)
        {
            var op = new Operator()
            {
                Id = Guid.NewGuid(),
                Name = "Operator " + random.Next(1, 100).ToString(),
                ModifiedOn = DateTime.Now,
                Pin = System.Security.Cryptography.RandomNumberGenerator.GetInt32(0, 10000).ToString("D4"),
            };

            operators.Add(op);
        }

        _dataContext.Operators.AddRange(operators);
        // SaveChanges persists the batch before ReloadOperators queries the table again.
        _dataContext.SaveChanges();
    }

    private async Task AddOperator()
    {
        // A fresh view model with only a validator stands for a new operator. It is stored in the
        // shared holder before navigation, so it is in place when the request is handled.
        _selectedOperator.Operator = new OperatorViewModel(new OperatorValidator());
        await _mediator.Send(new NavigateEditOperatorRequest());
    }

    private async Task DeleteOperators()
    {
        var ops = new List<OperatorViewModel>();
        // The selection is copied because it is cleared right after the request, and the request
        // needs to keep the operators to delete.
        ops.AddRange(SelectedItems);

        await _mediator.Send(new DeleteOperatorsRequest(ops));
        SelectedItems.Clear();
        ReloadOperators();
    }

    private async Task EditOperator(OperatorViewModel op)
    {
        // The clicked row's view model itself is shared, not a copy.
        _selectedOperator.Operator = op;
        await _mediator.Send(new NavigateEditOperatorRequest());
    }
    
    protected override void InvalidateCanExecuteCommands()
    {
        // Can-execute re-evaluation is marshalled to the UI thread because command state drives
        // bound controls; the null-conditional calls skip any command not yet assigned.
        this.InvokeOnUIThread(() =>
        {
            DeleteOperatorCommand?.NotifyCanExecuteChanged();
            ExportToCSVCommand?.NotifyCanExecuteChanged();
            ImportCommand?.NotifyCanExecuteChanged();
        });
    }
}
