/*
 * View model for the test plan list: it loads plans with their locations into TestPlanViewModels
 * and exposes commands to add, edit, duplicate, delete, export to CSV and import from CSV. Add and
 * edit put a plan into the shared ISelectedTestPlan and then send a navigation request through the
 * mediator. Duplicate, delete and import finish by reloading the whole list from the data context.
 * Export and import ask for a file path through the dialog service, keep it in ExportPath or
 * ImportPath, and run the file work inside a BusyRequest, reporting each outcome as a
 * NotificationRequest.
 */
using CommunityToolkit.Mvvm.Input;
using FluentValidation;
using MediatR;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Commands;
using RenteVik.Cytoquant.Application.Handlers;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.UI.Controls.TestPlans.Import;
using RenteVik.Cytoquant.UI.Core.Export;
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

namespace RenteVik.Cytoquant.UI.ViewModels
{
  public class TestPlansViewModel : OperatorsAndTestPlansViewModel<ExtendedTestPlanViewModel>, ITestPlansViewModel, ITransientDependency
  {
    private readonly IDataContext _dataContext;
    private readonly IMediator _mediator;
    private readonly IExport _export;
    private readonly IDialogService _dialogService;
    private readonly ILocationsPopupView _locationsPopupView;
    private readonly ISelectedTestPlan _selectedTestPlan;
    private readonly IImport _import;
    private readonly ILogger _logger;
    /// <summary>
    /// Last chosen export path; it is passed into the save dialog by ref on the next export, and
    /// the dialog may replace it.
    /// </summary>
    private string _exportPath;
    private string _importPath;
    private RadObservableCollection<ExtendedTestPlanViewModel> _testPlanViewModels;

    public string ExportPath
    {
      get => _exportPath;

      set
      {
        // Ordinal comparison means assigning the same path again raises no PropertyChanged.
        if (string.Equals(_exportPath, value, StringComparison.Ordinal))
          return;

        _exportPath = value;
        RaisePropertyChanged();
      }
    }

    public string ImportPath
    {
      get => _importPath;

      set
      {
        if (string.Equals(_importPath, value, StringComparison.Ordinal))
          return;

        _importPath = value;
        RaisePropertyChanged();
      }
    }

    public RadObservableCollection<ExtendedTestPlanViewModel> TestPlanViewModels
    {
      get => _testPlanViewModels;

      set
      {
        // For a collection this is normally a reference check, and ReloadTestPlans always builds a
        // new instance, so every reload raises PropertyChanged.
        if (Equals(TestPlanViewModels, value))
          return;

        _testPlanViewModels = value;
        RaisePropertyChanged();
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

    public TestPlansViewModel(IDataContext datacontext, IMediator mediator, IExport export, ILocationsPopupView locationsPopupView,
      IDialogService dialogService, ISelectedTestPlan selectedTestPlan, IImport import, ILogManager logManager)
    {
      _locationsPopupView = locationsPopupView;
      _dataContext = datacontext;
      _mediator = mediator;
      _dialogService = dialogService;
      _export = export;
      _selectedTestPlan = selectedTestPlan;
      _import = import;
      _logger = logManager.CreateLogger<TestPlansViewModel>();

      // Duplicate and delete share the CanDuplicateDelete predicate and export uses
      // CanSelectedBeExported, while reload, add, edit and import are created without a predicate.
      ReloadCommand = new RelayCommand(ReloadTestPlans);
      AddTestPlanCommand = new AsyncRelayCommand(AddTestPlan);
      EditCommand = new AsyncRelayCommand<TestPlanViewModel>(EditTestPlan);
      DuplicateTestPlansCommand = new AsyncRelayCommand(DuplicateTestPlans, CanDuplicateDelete);
      DeleteTestPlansCommand = new AsyncRelayCommand(DeleteTestPlans, CanDuplicateDelete);
      ExportToCSVCommand = new AsyncRelayCommand(ExportToCSVAsync, CanSelectedBeExported);
      ImportCommand = new AsyncRelayCommand(ImportFromCSVAsync);
      // SelectedItems is created here and subscribed at once; if another collection were assigned
      // to SelectedItems later, it would not have this handler.
      SelectedItems = new RadObservableCollection<ExtendedTestPlanViewModel>();
      SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
    }

    private async Task ImportFromCSVAsync()
    {
      // Copied to a local because a property cannot be passed as a ref argument.
      var importPath = ImportPath;
      try
      {
        // A false result means the user cancelled; the return happens inside try, so the finally
        // block still re-enables import and reloads the list.
        var userInputPath = _dialogService.TryOpenFileDialog("csv", ref importPath);

        if (!userInputPath)
        {
          return;
        }

        ImportPath = importPath;
        // Import stays disabled while the busy request runs and is only turned back on in finally.
        CanExecuteImportCommand = false;

        await _mediator.Send(new BusyRequest(async _ =>
        {
          var result = await _import.FromCSVAsync(ImportPath);
          // The importer reports its outcome as a string: three known values are matched exactly,
          // and any other string is shown as the error notification's message.
          if (result == "Success")
          {
            await _mediator.Send(new NotificationRequest(Localize.GetValue("TestPlans_SuccessNotification_CSVImport")));
          }
          else if (result == "Nothing Imported")
          {
            await _mediator.Send(new NotificationRequest(Localize.GetValue("TestPlansImport_NothingImported_Message"), title: Localize.GetValue("Import_NothingImported_Title")));
          }
          else if (result == "Abort")
          {
            // For "Abort", the literal result text becomes the message, with a localized failure
            // title.
            await _mediator.Send(new NotificationRequest(result, NotificationType.Error, Localize.GetValue("ImportFail_ErrorMessage")));
          }
          else
          {
            await _mediator.Send(new NotificationRequest(result, NotificationType.Error, Localize.GetValue("Import_ErrorMessage_Title")));
          }
        }, string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"), " .CSV")));
      }
      catch (Exception ex)
      {
        _logger.LogError(ex, "Unknown exception happened trying to import { CSV } file", "csv");
        await _mediator.Send(new NotificationRequest(Localize.GetValue("Import_ErrorMessage_Fail"), NotificationType.Error, Localize.GetValue("Import_ErrorMessage_Title")));
      }
      finally
      {
        CanExecuteImportCommand = true;
        // Runs after success, failure and cancel alike, so the grid always shows what is in the
        // database after an import attempt.
        ReloadTestPlans();
      }

    }

    private async Task ExportToCSVAsync()
    {

      var exportPath = ExportPath;

      // The file name and the rows to export are both built before the dialog opens, so the
      // database is queried even when the user cancels.
      var fileName = TestPlanViewModel.GenerateCsvFileName();

      var testPlanLocationViewModels = GetTestPlansWithLocations();

      var userInputPath = _dialogService.TrySaveFileDialog(fileName, "csv", ref exportPath);

      // Cancelling returns before the try block, so CanExecuteCommand is never changed in that
      // case.
      if (!userInputPath)
      {
        return;
      }

      ExportPath = exportPath;

      try
      {
        CanExecuteCommand = false;

        await _mediator.Send(new BusyRequest(async _ =>
        {
          // ToCsv returns a bool; on false no notification is sent, and only an exception reaches
          // the catch block.
          var exported = _export.ToCsv(testPlanLocationViewModels, ExportPath);
          if (exported)
          {
            await _mediator.Send(new NotificationRequest(Localize.GetValue("SuccessNotification_CSVPlanExport")));
          }
        }, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));
      }
      catch (Exception ex)
      {
        _logger.LogError(ex, "Unknown exception happened trying to export { CSV } file", "csv");
        await _mediator.Send(new NotificationRequest(Localize.GetValue("Export_ErrorMessage_Location"), NotificationType.Error, Localize.GetValue("Export_ErrorMessage_Title")));
      }
      finally
      {
        // Restores command availability whether the export succeeded or threw.
        CanExecuteCommand = true;
      }
    }

    /// <summary>
    /// Builds one flat export row per plan location for the selected plans, sorted by plan name and
    /// then by the location's Order within the plan. Selected plans are matched by Name, so every
    /// stored plan whose name equals a selected name contributes rows. An empty selection gives an
    /// empty list.
    /// </summary>
    private ICollection<TestPlanLocationViewModel> GetTestPlansWithLocations()
    {
      var viewModels = new List<TestPlanLocationViewModel>();

      string[] planNames = SelectedItems.Select(p => p.Name).ToArray();

      // The LocationNode include and four ParentNode includes load five levels of the location
      // tree, which feed LocationLevel1Name to LocationLevel5Name below; the query is read-only
      // through AsNoTracking.
      var planLocations = _dataContext.PlanLocations
        .Include(p => p.Plan)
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
        .ToList();

      // Level 1 is the location's own node and each higher level is one parent up; for a node Room
      // whose parent is Floor and that has no grandparent, Level1 is Room, Level2 is Floor and
      // Levels 3 to 5 are null.
      foreach (var planLocation in planLocations)
      {
        viewModels.Add(new TestPlanLocationViewModel()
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
          Order = planLocation.Order
        });
      }
      return viewModels;
    }

    private void ReloadTestPlans()
    {
      // Each plan is loaded with its plan locations, their locations and those locations' nodes,
      // and wrapped in an ExtendedTestPlanViewModel that gets its own new TestPlanValidator.
      var testPlanViewModels = _dataContext.Plans.Include(p => p.PlanLocations)
          .ThenInclude(p => p.Location)
          .ThenInclude(l => l.LocationNode)
          .Select(entity => new ExtendedTestPlanViewModel(entity, _locationsPopupView, _mediator, new TestPlanValidator()))
          .AsNoTracking()
          .ToList();

      // The collection is replaced as a whole, not updated in place, so bindings pick up the
      // change through the TestPlanViewModels setter.
      TestPlanViewModels = new RadObservableCollection<ExtendedTestPlanViewModel>(testPlanViewModels);
    }

    private async Task AddTestPlan()
    {
      // A new, empty plan with its own validator goes into the shared selection before navigating,
      // so the edit screen opens on it and not on the last edited plan.
      _selectedTestPlan.TestPlan = new TestPlanViewModel(new TestPlanValidator());
      await _mediator.Send(new NavigateEditTestPlanPhase1Request());
    }


    private async Task DeleteTestPlans()
    {
      // The selection is copied first, so the request keeps its own list after SelectedItems is
      // cleared.
      var deleteList = new List<TestPlanViewModel>();
      deleteList.AddRange(SelectedItems);
      await _mediator.Send(new DeleteTestPlanRequest(deleteList));
      SelectedItems.Clear();
      ReloadTestPlans();
    }

    private async Task DuplicateTestPlans()
    {
      // One duplicate request is sent per selected plan and each is awaited before the next, so
      // duplicates are created one after another.
      foreach (var testPlanViewModel in SelectedItems)
      {
        await _mediator.Send(new DuplicateTestPlanRequest(testPlanViewModel));
      }
      SelectedItems.Clear();
      ReloadTestPlans();
    }



    private async Task EditTestPlan(TestPlanViewModel testPlan)
    {
      // The row's own view model is handed to the edit flow, not a copy.
      _selectedTestPlan.TestPlan = testPlan;
      await _mediator.Send(new NavigateEditTestPlanPhase1Request());
    }

    protected override void InvalidateCanExecuteCommands()
    {
      // Refreshes the commands on the UI thread; the null-conditional calls avoid a
      // NullReferenceException if this runs before the constructor has assigned a command.
      this.InvokeOnUIThread(() =>
      {
        DeleteTestPlansCommand?.NotifyCanExecuteChanged();
        ExportToCSVCommand?.NotifyCanExecuteChanged();
        DuplicateTestPlansCommand?.NotifyCanExecuteChanged();
        ImportCommand?.NotifyCanExecuteChanged();
      });
    }
  }
}
