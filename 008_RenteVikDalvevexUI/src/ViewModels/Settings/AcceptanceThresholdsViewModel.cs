/*
 * Backs a settings screen that lists the visible tests as acceptance thresholds and lets the user
 * add, edit, enable, disable, import and export them. The Loaded command fills the list once, then
 * subscribes to TestsUpdatedMessage so that each such message rebuilds the list through LoadTests.
 * Each operation clears CanExecuteCommand while it runs and sets it back afterwards, and every
 * change of that flag re-notifies the add, import, selection and export commands. Changes are
 * saved through the mediator or the report manager, and within this class the list is only
 * replaced in LoadTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using RenteVik.Dalvevex.Application.Handlers.TestImportExport;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using System.Windows;
using RenteVik.DataManager.Shared.UserFeedback;
using RenteVik.DataManager.Shared.Core.Extensions;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class AcceptanceThresholdsViewModel: ViewModelBase, IAcceptanceThresholdsViewModel, ISingletonDependency
{
    private readonly IMediator _mediator;
    private readonly IReportManager _reportManager;
    private readonly IMessenger _messenger;
    private readonly IDialogService _dialogService;

    /// <summary>
    /// Set at the start of LoadTests, so later Loaded events neither reload the list nor register a
    /// second messenger handler.
    /// </summary>
    private bool _initialLoadDone;
    private bool hasSelectedItems;
    /// <summary>
    /// Holds only the directory of the last file chosen in the export dialog, which is passed back
    /// as the starting value on the next export; importPath does the same for imports.
    /// </summary>
    private string exportPath;
    private string importPath;
    
    public AsyncRelayCommand ImportCommand { get; }
    public AsyncRelayCommand ExportCommand { get; }
    public AsyncRelayCommand LoadedCommand { get; }
    public AsyncRelayCommand AddNewAcceptableThresholdCommand { get; }

    public AsyncRelayCommand<AcceptanceThresholdModel> EditAcceptanceThresholdCommand { get; }
    public AsyncRelayCommand<AcceptanceThresholdModel> EnableAcceptanceThresholdCommand { get; }
    public AsyncRelayCommand<AcceptanceThresholdModel> DisableAcceptanceThresholdCommand { get; }
    
    public RelayCommand<AcceptanceThresholdModel> SelectionChangedCommand { get; }
    

    private RadObservableCollection<AcceptanceThresholdModel> acceptanceThresholds = new();
    public RadObservableCollection<AcceptanceThresholdModel> AcceptanceThresholds
    {
        get => acceptanceThresholds;
        set
        {
            if (Equals(acceptanceThresholds, value))
            {
                return;
            }
            acceptanceThresholds = value;
            RaisePropertyChanged(nameof(AcceptanceThresholds));
        }
    }

    /// <summary>
    /// Computed from SelectedItem, whose setter raises the change notification for this property
    /// too.
    /// </summary>
    public bool IsSelected => SelectedItem is not null;

    public bool HasSelectedItems
    {
        get => hasSelectedItems;
        set
        {
            if (hasSelectedItems == value)
            {
                return;
            }
            hasSelectedItems = value;
            RaisePropertyChanged(nameof(HasSelectedItems));
        }
    }
    
    public string ExportPath
    {
        get => exportPath;
        set
        {
            if (string.Equals(exportPath, value, StringComparison.Ordinal))
            {
                return;
            }
            exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }
    
    public string ImportPath
    {
        get => importPath;
        set
        {
            if (string.Equals(importPath, value, StringComparison.Ordinal))
            {
                return;
            }
            importPath = value;
            RaisePropertyChanged(nameof(ImportPath));
        }
    }

    private AcceptanceThresholdModel _selectedItem;
    public AcceptanceThresholdModel SelectedItem
    {
        get => _selectedItem;
        set
        {
            if (Equals(_selectedItem, value))
            {
                return;
            }
            _selectedItem = value;
            RaisePropertyChanged(nameof(SelectedItem));
            RaisePropertyChanged(nameof(IsSelected));
        }
    }

    private bool _canExecuteCommand;
    /// <summary>
    /// Each change raises its own notification and re-notifies the commands on the UI thread.
    /// </summary>
    public bool CanExecuteCommand
    {
        get => _canExecuteCommand;
        set
        {
            if (_canExecuteCommand == value)
            {
                return;
            }
            _canExecuteCommand = value;
            RaisePropertyChanged(nameof(CanExecuteCommand));
            InvalidateCanExecuteCommands();
        }
    }

    public AcceptanceThresholdsViewModel(IMediator mediator, IReportManager reportManager, IMessenger messenger, IDialogService dialogService)
    {
        _mediator = mediator;
        _reportManager = reportManager;
        _messenger = messenger;
        _dialogService = dialogService;

        AddNewAcceptableThresholdCommand = new AsyncRelayCommand(AddNewThresholdAsync);
        EditAcceptanceThresholdCommand = new AsyncRelayCommand<AcceptanceThresholdModel>(EditAcceptanceThresholds);
        EnableAcceptanceThresholdCommand = new AsyncRelayCommand<AcceptanceThresholdModel>(EnableAcceptanceThreshold);
        DisableAcceptanceThresholdCommand = new AsyncRelayCommand<AcceptanceThresholdModel>(DisableAcceptanceThreshold);
       
        ExportCommand = new AsyncRelayCommand(ExportAsync);
        ImportCommand = new AsyncRelayCommand(ImportThresholdsAsync);
        SelectionChangedCommand = new RelayCommand<AcceptanceThresholdModel>(SelectionChanged);

        LoadedCommand = new AsyncRelayCommand(async () =>
        {
            if (_initialLoadDone)
            {
                return;
            }

            await LoadTests();
            // Registered only after the first load finishes, so the handler is added once and
            // replaces the whole list on each TestsUpdatedMessage.
            _messenger.Register<TestsUpdatedMessage>(this, async (_, _) => { await LoadTests(); });
        });
    }

    private async Task LoadTests()
    {
        _initialLoadDone = true;
        var tests = await _reportManager.GetTests();
        // Takes the ResultUnit of the first visible test whose unit is the longest among visible
        // tests, e.g. units "mg", "ppm", "%" give "ppm". With no visible tests the predicate never
        // runs and the result is the empty string. The value is given to every model.
        string maxName = tests.Where(x => x.IsVisible)
            .FirstOrDefault(m => m.ResultUnit.Length == tests.Where(x => x.IsVisible).Max(x => x.ResultUnit.Length))?.ResultUnit ?? string.Empty;
        
        // Enabled tests come first because false sorts before true. Within each group the tests
        // are ordered by TestMode, then Name, then Commodity, and hidden tests are left out
        // entirely.
        var thresholds = tests
            .Where(x => x.IsVisible)
            .OrderBy(entity => !entity.IsEnabled)
            .ThenBy(entity => entity.TestMode)
            .ThenBy(entity => entity.Name)
            .ThenBy(entity => entity.Commodity)
            .Select(entity => new AcceptanceThresholdModel(entity, maxName, false));

        // The collection is filled locally and then assigned once, so bindings see a single
        // property change instead of one notification per item.
        RadObservableCollection<AcceptanceThresholdModel> localCollection= new();
        
        foreach (var acceptanceThreshold in thresholds)
        {
            localCollection.Add(acceptanceThreshold);
        }

        AcceptanceThresholds = localCollection;
    }
    
    private async Task AddNewThresholdAsync()
    {
        CanExecuteCommand = false;
        // The flag stays false until the add dialog sent through the mediator completes.
        await _mediator.Send(new ShowAddAcceptanceThresholdsRequest());
        CanExecuteCommand = true;
    }

    private async Task ImportThresholdsAsync()
    {
        CanExecuteCommand = false;
        
        // This local copy shadows the field of the same name. The dialog writes the chosen full
        // file path into it, while the ImportPath property keeps only the directory.
        string importPath = ImportPath;

        if (_dialogService.TryOpenFileDialog(".dat", ref importPath))
        {
            ImportPath = Path.GetDirectoryName(importPath);
            // The full file path is sent, not the directory just stored in ImportPath.
            var importResult = await _mediator.Send(new TestImportRequest(importPath, false));

            // When the result reports failures, only an alert is shown and no imported test is
            // saved.
            if (importResult.HasFailures)
            {
                await _mediator.Send(new ModalWindowsAlertRequest(Localize.GetValue("AcceptanceThresholds_Import_Error_Message"), Localize.GetValue("AcceptanceThresholds_Import_Error_Title"), null, Localize.GetValue("General_Ok")));
            }
            else
            {
                // As a new threshold is added to the import – it defaults to being hidden. We need to manually unhide it.
                foreach (var test in importResult.Data.Tests)
                {
                    // IsEnabled is forced true as well, so imported thresholds show up in the
                    // enabled group at the top of the list.
                    test.IsEnabled = true;
                    test.IsVisible = true;
                }

                // All imported tests are saved in a single UpdateTests call.
                await _reportManager.UpdateTests(importResult.Data.Tests.ToList());
            }
        }

        await Task.CompletedTask;
        // The flag is restored on this path whether the dialog was cancelled or the import ran.
        CanExecuteCommand = true;
    }

    private async Task ExportAsync()
    {
        CanExecuteCommand = false;

        string fileName = ExportPath;
        // Proposes the file name "AcceptanceThresholdExport" with the ".dat" extension. Cancelling
        // the dialog skips the export.
        if (_dialogService.TrySaveFileDialog("AcceptanceThresholdExport", ".dat", ref fileName))
        {
            ExportPath = Path.GetDirectoryName(fileName);
            // Only thresholds whose Test is enabled are exported, taken from the list as currently
            // loaded.
            await _mediator.Send(new TestExportRequest(AcceptanceThresholds.Select(x => x.Test).Where(x => x.IsEnabled), fileName, -1, false));
        }

        await Task.CompletedTask;
        CanExecuteCommand = true;
    }

    private void SelectionChanged(AcceptanceThresholdModel selectedItem)
    {
        SelectedItem = selectedItem;
        // HasSelectedItems mirrors whether the new selection is non-null.
        HasSelectedItems = SelectedItem != null;

        InvalidateCanExecuteCommands();
        // A null selection disables the flag; any item enables it, regardless of whether a command
        // is still running.
        if (selectedItem == null)
        {
            CanExecuteCommand = false;
            return;
        }

        CanExecuteCommand = true;
    }

    private async Task EditAcceptanceThresholds(AcceptanceThresholdModel acceptanceThreshold)
    {
        CanExecuteCommand = false;
        // Opens the edit dialog for the Test wrapped by the given model.
        await _mediator.Send(new ShowEditAcceptanceThresholdsRequest(acceptanceThreshold.Test));
        CanExecuteCommand = true;
    }

    private async Task DisableAcceptanceThreshold(AcceptanceThresholdModel acceptanceThreshold)
    {
        CanExecuteCommand = false;
        // The flag is changed on the model, then the wrapped Test is saved on its own.
        acceptanceThreshold.IsEnabled = false;

        await _reportManager.UpdateTests(new List<Test> { acceptanceThreshold.Test });

        CanExecuteCommand = true;
    }

    private async Task EnableAcceptanceThreshold(AcceptanceThresholdModel acceptanceThreshold)
    {
        CanExecuteCommand = false;

        // An unlocked test with no UpperThreshold is not enabled here; the edit dialog opens
        // instead and IsEnabled is left unchanged. A locked test, or one with an upper threshold
        // set, is enabled and saved directly.
        if (!acceptanceThreshold.Test.IsLocked && acceptanceThreshold.Test.UpperThreshold == null)
        {
            await _mediator.Send(new ShowEditAcceptanceThresholdsRequest(acceptanceThreshold.Test));

            CanExecuteCommand = true;
            return;
        }

        acceptanceThreshold.IsEnabled = true;

        await _reportManager.UpdateTests(new List<Test> { acceptanceThreshold.Test });

        CanExecuteCommand = true;
    }
    
    private void InvalidateCanExecuteCommands()
    {
        // Marshalled to the UI thread because callers may reach this after an await, possibly off
        // the UI thread.
        this.InvokeOnUIThread(() =>
        {
            AddNewAcceptableThresholdCommand?.NotifyCanExecuteChanged();
            ImportCommand?.NotifyCanExecuteChanged();
            SelectionChangedCommand?.NotifyCanExecuteChanged();
            ExportCommand?.NotifyCanExecuteChanged();
        });

    }
}
