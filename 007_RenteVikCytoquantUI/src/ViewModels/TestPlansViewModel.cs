/*
 * Backs the test plan list screen: it loads plans from the data context into a grid collection and
 * runs add, edit, duplicate, delete, CSV export and CSV import, mostly through mediator requests.
 * Selection lives in the base class's SelectedItems, and InvalidateCanExecuteCommands refreshes
 * which commands are enabled. Add and edit place a plan in the shared ISelectedTestPlan before
 * sending the navigation request. Import, duplicate and delete end with ReloadTestPlans so the
 * grid is re-read from the database. ExportPath and ImportPath keep the last chosen file so the
 * next dialog starts there.
 */
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.TestPlans;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands.TestPlans;
using RenteVik.Cytoquant.UI.Helpers.TestPlans;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels;

/// <summary>
/// The generic argument is the row type the base class works with, including the SelectedItems
/// collection that the selection-based commands read.
/// </summary>
public class TestPlansViewModel
    : OperatorsAndTestPlansViewModel<ExtendedTestPlanViewModel>,
        ITestPlansViewModel,
        ITransientDependency
{
    /// <summary>
    /// Reads go straight to this context in ReloadTestPlans and GetTestPlansWithLocations, while
    /// deletes, duplicates and notifications go through _mediator.
    /// </summary>
    private readonly IDataContext _dataContext;
    private readonly IMediator _mediator;
    private readonly IExport _export;
    private readonly IDialogService _dialogService;
    private readonly ILocationsPopupView _locationsPopupView;
    /// <summary>
    /// Shared holder that AddTestPlan and EditTestPlan fill before sending the navigation request,
    /// so the plan is in place when navigation runs.
    /// </summary>
    private readonly ISelectedTestPlan _selectedTestPlan;
    private readonly IImport _import;
    private readonly ILogger _logger;

    private string _exportPath;
    public string ExportPath
    {
        get => _exportPath;
        set
        {
            // The comparison is ordinal, so paths that differ only in letter case count as a
            // change and raise a notification, while equal values skip it.
            if (string.Equals(_exportPath, value, StringComparison.Ordinal))
            {
                return;
            }

            _exportPath = value;
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    private string _importPath;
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

    private RadObservableCollection<ExtendedTestPlanViewModel> _testPlanViewModels;
    public RadObservableCollection<ExtendedTestPlanViewModel> TestPlanViewModels
    {
        get => _testPlanViewModels;
        set
        {
            // This is a reference comparison, so each new collection built by ReloadTestPlans
            // always raises the notification, even when its contents are the same.
            if (_testPlanViewModels == value)
            {
                return;
            }

            _testPlanViewModels = value;
            RaisePropertyChanged(nameof(TestPlanViewModels));
        }
    }
    public AsyncRelayCommand DuplicateTestPlansCommand { get; }
    public AsyncRelayCommand DeleteTestPlansCommand { get; }
    public AsyncRelayCommand AddTestPlanCommand { get; }
    public RelayCommand EditTestPlanCommand { get; }
    public RelayCommand TestPlansGridViewLoadedCommand { get; }
    public RelayCommand TestPlansGridViewUnloadedCommand { get; }
    public AsyncRelayCommand ExportToCSVCommand { get; }
    public AsyncRelayCommand ImportCommand { get; }
    public RelayCommand ReloadCommand { get; }
    public AsyncRelayCommand<TestPlanViewModel> EditCommand { get; }

    public TestPlansViewModel(
        IDataContext datacontext,
        IMediator mediator,
        IExport export,
        ILocationsPopupView locationsPopupView,
        IDialogService dialogService,
        ISelectedTestPlan selectedTestPlan,
        IImport import,
        ILogManager logManager
    )
    {
        _locationsPopupView = locationsPopupView;
        _dataContext = datacontext;
        _mediator = mediator;
        _dialogService = dialogService;
        _export = export;
        _selectedTestPlan = selectedTestPlan;
        _import = import;
        _logger = logManager.CreateLogger<TestPlansViewModel>();

        // Reload and the grid's Loaded event share one handler, so the list is queried again every
        // time the grid is loaded.
        ReloadCommand = new RelayCommand(ReloadTestPlans);
        TestPlansGridViewLoadedCommand = new RelayCommand(ReloadTestPlans);
        AddTestPlanCommand = new AsyncRelayCommand(AddTestPlan);
        EditCommand = new AsyncRelayCommand<TestPlanViewModel>(EditTestPlan);
        // Duplicate and delete use the same CanDuplicateDelete predicate, so they are enabled and
        // disabled together.
        DuplicateTestPlansCommand = new AsyncRelayCommand(
            DuplicateTestPlans,
            CanDuplicateDelete
        );
        DeleteTestPlansCommand = new AsyncRelayCommand(DeleteTestPlans, CanDuplicateDelete);
        ExportToCSVCommand = new AsyncRelayCommand(
            ExportToCSVAsync,
            CanSelectedBeExported
        );
        ImportCommand = new AsyncRelayCommand(ImportFromCSVAsync);

        // The handler is attached when the collection is created, so it sees every add, remove and
        // Clear made by the commands below.
        SelectedItems = new RadObservableCollection<ExtendedTestPlanViewModel>();
        SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
    }

    private async Task ImportFromCSVAsync()
    {
        // The dialog starts from the last import path, and that path is only overwritten once the
        // user confirms a file.
        var filePath = ImportPath;
        try
        {
            if (!_dialogService.TryOpenFileDialog("csv", ref filePath))
            {
                // This return still runs the finally block, so a cancelled dialog also re-enables
                // import and reloads the list.
                return;
            }

            ImportPath = filePath;
            CanExecuteImportCommand = false;
            // ImportAsync runs inside a busy indicator request, and any exception that escapes
            // Send is logged and shown as a generic import failure below.
            await _mediator.Send(
                new BusyRequest(
                    ImportAsync,
                    string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"), " .CSV")
                )
            );
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unknown exception happened trying to import { CSV } file", "csv");
            await _mediator.Send(
                new NotificationRequest(
                    Localize.GetValue("Import_ErrorMessage_Fail"),
                    NotificationType.Error,
                    Localize.GetValue("Import_ErrorMessage_Title")
                )
            );
        }
        finally
        {
            CanExecuteImportCommand = true;
            ReloadTestPlans();
        }
    }

    private async Task ExportToCSVAsync()
    {
        // The export rows are gathered before the save dialog opens, so the database query runs
        // even if the user then cancels.
        var filePath = ExportPath;
        var fileName = TestPlanViewModel.GenerateCsvFileName();
        var testPlanLocationViewModels = GetTestPlansWithLocations();
        var result = _dialogService.TrySaveFileDialog(fileName, "csv", ref filePath);
        if (!result)
        {
            // Cancelling returns before the try block, so CanExecuteCommand is never changed in
            // that case.
            return;
        }

        ExportPath = filePath;
        try
        {
            CanExecuteCommand = false;
            await _mediator.Send(
                new BusyRequest(
                    async cancellationToken =>
                    {
                        // The cancellation token is not used, and a false result from ToCsv shows
                        // no message at all. The success count is the number of distinct plan
                        // names, not rows: plan A with 3 locations and plan B with 2 give 5 rows
                        // but a count of 2.
                        if (_export.ToCsv(testPlanLocationViewModels, ExportPath))
                        {
                            await _mediator.Send(
                                new NotificationRequest(
                                    string.Format(Localize.GetValue("SuccessNotification_CSVPlanExport"),
                                        testPlanLocationViewModels.Select(p => p.PlanName).Distinct().Count(), ExportPath)
                                ),
                                CancellationToken.None
                            );
                        }
                    },
                    string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")
                )
            );
        }
        catch (Exception ex)
        {
            // The message argument fills the template's placeholder with the literal "csv".
            _logger.LogError(ex, "Unknown exception happened trying to export { CSV } file", "csv");
            await _mediator.Send(
                new NotificationRequest(
                    Localize.GetValue("Export_ErrorMessage_Location"),
                    NotificationType.Error,
                    Localize.GetValue("Export_ErrorMessage_Title")
                ),
                CancellationToken.None
            );
        }
        finally
        {
            CanExecuteCommand = true;
        }
    }

    /// <summary>
    /// Builds one flat export row per plan–location link for the selected plans. Matching is by
    /// plan name, so every plan whose name equals a selected one is included. Rows are ordered by
    /// plan name, then by the link's Order.
    /// </summary>
    private List<TestPlanLocationViewModel> GetTestPlansWithLocations()
    {
        var testPlanLocationViewModels = new List<TestPlanLocationViewModel>();
        var planNames = SelectedItems.Select(p => p.Name).ToArray();
        var planLocationList = new List<PlanLocation>();
        // The include chain loads a location's node plus four ancestors, which feeds the five
        // level names below. AsNoTracking keeps the results as a read-only snapshot.
        planLocationList.AddRange(
            _dataContext
                .PlanLocations.Include(p => p.Plan)
                .Include(p => p.Location)
                .ThenInclude(l => l.LocationNode)
                .ThenInclude(l => l.ParentNode)
                .ThenInclude(l => l.ParentNode)
                .ThenInclude(l => l.ParentNode)
                .ThenInclude(l => l.ParentNode)
                .Where(pl => planNames.Contains(pl.Plan.Name))
                .OrderBy(pl => pl.Plan.Name)
                .ThenBy(pl => pl.Order)
                .AsNoTracking()
        );
        foreach (var planLocation in planLocationList)
        {
            testPlanLocationViewModels.Add(
                new TestPlanLocationViewModel
                {
                    PlanName = planLocation.Plan.Name,
                    PlanModifiedOn = planLocation.Plan.ModifiedOn,
                    LocationModifiedOn = planLocation.Location.ModifiedOn,
                    LocationName = planLocation.Location.Name,
                    LowerCellThreshold = planLocation.Location.LowerCellThreshold,
                    UpperCellThreshold = planLocation.Location.UpperCellThreshold,
                    LowerParticleThreshold = planLocation.Location.LowerParticleThreshold,
                    UpperParticleThreshold = planLocation.Location.UpperParticleThreshold,
                    Rank = planLocation.Location.Rank,
                    Comment = planLocation.Location.Comment,
                    Unit = planLocation.Location.Unit,
                    UnitValue = planLocation.Location.UnitValue,
                    Type = planLocation.Location.Type,
                    LocationLevel1Name = planLocation?.Location?.LocationNode?.Name,
                    LocationLevel2Name = planLocation?.Location?.LocationNode?.ParentNode?.Name,
                    LocationLevel3Name = planLocation?.Location?.LocationNode?.ParentNode?.ParentNode?.Name,
                    LocationLevel4Name = planLocation?.Location?.LocationNode?.ParentNode?.ParentNode?.ParentNode?.Name,
                    LocationLevel5Name = planLocation?.Location?.LocationNode?.ParentNode?.ParentNode?.ParentNode?.ParentNode?.Name,
                    Order = planLocation.Order,
                }
            );
        }
        return testPlanLocationViewModels;
    }

    private void ReloadTestPlans()
    {
        // Each entity is projected into a row view model with its own new TestPlanValidator. The
        // query runs when the collection constructor enumerates it, on the calling thread.
        var testPlans = _dataContext
            .Plans.Include(p => p.PlanLocations)
            .ThenInclude(l => l.Location)
            .ThenInclude(l => l.LocationNode)
            .Select(entity => new ExtendedTestPlanViewModel(
                entity,
                _locationsPopupView,
                _mediator,
                new TestPlanValidator()
            ))
            .AsNoTracking();
        // The whole collection is replaced rather than edited in place, which triggers the
        // reference check in the TestPlanViewModels setter.
        TestPlanViewModels = new RadObservableCollection<ExtendedTestPlanViewModel>(testPlans);
    }

    private async Task AddTestPlan()
    {
        // A blank plan with a fresh validator becomes the selected plan, so the editor opens for a
        // new plan.
        _selectedTestPlan.TestPlan = new TestPlanViewModel(new TestPlanValidator());
        await _mediator.Send(new NavigateEditTestPlanPhase1Request());
    }

    private async Task DeleteTestPlans()
    {
        // ToList makes a separate list, so clearing SelectedItems afterwards does not empty the
        // list passed in the request.
        var objects = SelectedItems.ToList<TestPlanViewModel>();
        await _mediator.Send(new DeleteTestPlanRequest(objects));
        SelectedItems.Clear();
        ReloadTestPlans();
    }

    private async Task DuplicateTestPlans()
    {
        // The requests are awaited one after another in selection order, which means SelectedItems
        // must not change while the loop runs.
        foreach (var item in SelectedItems)
        {
            await _mediator.Send(new DuplicateTestPlanRequest(item));
        }
        // Clearing the selection before the reload keeps selected rows from pointing at objects
        // the new collection no longer holds.
        SelectedItems.Clear();
        ReloadTestPlans();
    }

    private async Task EditTestPlan(TestPlanViewModel testPlan)
    {
        _selectedTestPlan.TestPlan = testPlan;
        await _mediator.Send(new NavigateEditTestPlanPhase1Request());
    }

    protected override void InvalidateCanExecuteCommands()
    {
        // NotifyCanExecuteChanged runs on the UI thread because command state is bound to
        // controls. The ?. calls skip any command that is still null, for example during
        // construction.
        this.InvokeOnUIThread(() =>
        {
            DeleteTestPlansCommand?.NotifyCanExecuteChanged();
            ExportToCSVCommand?.NotifyCanExecuteChanged();
            DuplicateTestPlansCommand?.NotifyCanExecuteChanged();
            ImportCommand?.NotifyCanExecuteChanged();
        });
    }

    private async Task ImportAsync(CancellationToken cancellationToken)
    {
        // The result is a plain string that is compared to fixed literals below; any other value
        // is treated as error text.
        var res = await _import.FromCSVAsync(ImportPath);
        if (res == "Success")
        {
            await _mediator.Send(
                new NotificationRequest(string.Format(Localize.GetValue("TestPlans_SuccessNotification_CSVImport"), ImportPath))
            );
        }
        else if (res == "Nothing Imported")
        {
            await _mediator.Send(
                new NotificationRequest(
                    Localize.GetValue("TestPlansImport_NothingImported_Message"),
                    title: Localize.GetValue("Import_NothingImported_Title")
                )
            );
        }
        else if (res == "Abort")
        {
            // For "Abort" the returned string itself becomes the message body, shown under the
            // import failure title.
            await _mediator.Send(
                new NotificationRequest(
                    res,
                    NotificationType.Error,
                    Localize.GetValue("ImportFail_ErrorMessage")
                )
            );
        }
        else
        {
            // Any unrecognised result is shown as the error message text under the general import
            // error title.
            await _mediator.Send(
                new NotificationRequest(
                    res,
                    NotificationType.Error,
                    Localize.GetValue("Import_ErrorMessage_Title")
                )
            );
        }
    }
}
