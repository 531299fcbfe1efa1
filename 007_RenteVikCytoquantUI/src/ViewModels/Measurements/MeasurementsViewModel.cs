using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Handlers.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.Measurements;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

/// <summary>
/// Singleton view model behind the measurements grid. It is registered with the app state so the
/// column visibility flags can be saved on exit and reset to defaults.
/// </summary>
public class MeasurementsViewModel : ViewModelBase, IMeasurementsViewModel, ISingletonDependency
{
	private readonly IMediator _mediator;
	private readonly IAppState _appState;
	private readonly IDialogService _dialogService;
	private readonly IExport _export;
	private readonly IImport _import;
	private readonly ILogger _logger;
	private readonly ILimsViewModel _limsManager;
	private bool _canExecuteCommand;
	private bool _canExecuteImportCommand;

	#region Toolbar

	public string ExportPath
	{
		get;
		set
		{
			// The comparison is ordinal, so a path that differs only in case counts as a change.
			if (string.Equals(field, value, StringComparison.Ordinal))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(ExportPath));
		}
	}

	public string ImportPath
	{
		get;
		set
		{
			if (string.Equals(field, value, StringComparison.Ordinal))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(ImportPath));
		}
	}

	public bool IsShowArchivedChecked
	{
		get;
		set
		{
			// Exit early if no change
			if (field == value)
			{
				return;
			}

			// Set value and notify UI
			field = value;
			// The available count depends on this flag, so it must be re-raised along with it.
			RaisePropertyChanged(nameof(NumberOfAvailableItems));
			RaisePropertyChanged(nameof(IsShowArchivedChecked));
		}
	}

	/// <summary>
	/// Returns null while the collection is null. For example, with 10 results of which 3 are
	/// archived, this is 10 when archived results are shown and 7 otherwise.
	/// </summary>
	public int? NumberOfAvailableItems
	{
		get
		{
			// Simply return count of visible items
			if (IsShowArchivedChecked)
			{
				return MeasurementResultViewModels?.Count;
			}

			// Not showing archived items, return count of items that are not archived
			return MeasurementResultViewModels?.Count(x => !x.IsArchived);
		}
	}

	public bool HasSelectedItems
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(HasSelectedItems));
		}
	}

	public RadObservableCollection<MeasurementResultViewModel> MeasurementResultViewModels
	{
		get;
		private set
		{
			// Exit early if no need to set on new value
			if (Equals(MeasurementResultViewModels, value))
			{
				return;
			}

			// Set value and notify UI
			field = value;
			RaisePropertyChanged(nameof(NumberOfAvailableItems));
			RaisePropertyChanged(nameof(MeasurementResultViewModels));
		}
	}

	public RadObservableCollection<MeasurementResultViewModel> SelectedItems
	{
		get;
		set
		{
			if (Equals(SelectedItems, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(SelectedItems));
		}
	}

	public bool IsLocationColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsLocationColumnVisible));
		}
	}

	public bool IsTestPointColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsTestPointColumnVisible));
		}
	}

	public bool IsTestPlanColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsTestPlanColumnVisible));
		}
	}

	public bool IsDateColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsDateColumnVisible));
		}
	}

	public bool IsInstrumentNameColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsInstrumentNameColumnVisible));
		}
	}

	public bool IsInstrumentIdColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsInstrumentIdColumnVisible));
		}
	}

	public bool IsCellCountColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsCellCountColumnVisible));
		}
	}

	public bool? IsCellCountAreaColumnVisible
	{
		get;
		set
		{
			// Nullable comparison keeps null distinct from false, so switching between them still
			// notifies.
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsCellCountAreaColumnVisible));
		}
	}

	public bool? IsLowerCellThresholdColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsLowerCellThresholdColumnVisible));
		}
	}

	public bool? IsUpperCellThresholdColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsUpperCellThresholdColumnVisible));
		}
	}

	public bool IsParticleCountColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsParticleCountColumnVisible));
		}
	}

	public bool? IsParticleCountAreaColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsParticleCountAreaColumnVisible));
		}
	}

	public bool? IsCellResultColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsCellResultColumnVisible));
		}
	}

	public bool? IsLowerParticleThresholdColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsLowerParticleThresholdColumnVisible));
		}
	}

	public bool? IsUpperParticleThresholdColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsUpperParticleThresholdColumnVisible));
		}
	}

	public bool? IsParticleResultColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsParticleResultColumnVisible));
		}
	}

	public bool? IsSampleTypeColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsSampleTypeColumnVisible));
		}
	}

	public bool? IsSampleSizeColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsSampleSizeColumnVisible));
		}
	}

	public bool? IsRankColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsRankColumnVisible));
		}
	}

	public bool? IsCommentColumnVisible
	{
		get;
		set
		{
			if (Nullable.Equals(field, value))
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsCommentColumnVisible));
		}
	}

	public bool IsOperatorColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsOperatorColumnVisible));
		}
	}

	public bool IsUniqueIdColumnVisible
	{
		get;
		set
		{
			if (field == value)
			{
				return;
			}

			field = value;
			RaisePropertyChanged(nameof(IsUniqueIdColumnVisible));
		}
	}

	#endregion

	#region Commands

	public AsyncRelayCommand<object> ArchiveSelectedCommand { get; }

	public AsyncRelayCommand<object> UnarchiveSelectedCommand { get; }

	public AsyncRelayCommand ColumnSettingsResetCommand { get; }

	public DelegateCommand SelectionChangingCommand { get; }

	public DelegateCommand SelectionChangedCommand { get; }

	public AsyncRelayCommand<object> ImportCommand { get; }

	public DelegateCommand MeasurementsGridViewLoadedCommand { get; }

	public DelegateCommand MeasurementsGridViewUnloadedCommand { get; }

	public AsyncRelayCommand<object> ExportToCSVCommand { get; }

	public bool CanExecuteCommand
	{
		get => _canExecuteCommand;
		set
		{
			// Exit early if no change
			if (_canExecuteCommand == value)
			{
				return;
			}

			// Set value and notify UI
			_canExecuteCommand = value;
			RaisePropertyChanged(nameof(CanExecuteCommand));

			// Must refresh CanExecuteCommand of all async commands 
			InvalidateCanExecuteCommands();
		}
	}

	public MeasurementsViewModel(
		IMediator mediator,
		IAppState appState,
		IDialogService dialogService,
		IExport export,
		ILogManager logManager,
		ILimsViewModel limsManager,
		IImport import)
	{
		_mediator = mediator;
		_appState = appState;
		_import = import;
		_dialogService = dialogService;
		_export = export;
		_logger = logManager.CreateLogger<MeasurementsViewModel>();
		_limsManager = limsManager;

		// The commands are still null at this point. The null-conditional calls in
		// InvalidateCanExecuteCommands let this setter run safely.
		CanExecuteCommand = true;
		CanExecuteImportCommand = true;

		SelectionChangingCommand = new DelegateCommand(_ => SelectionChanging());
		SelectionChangedCommand = new DelegateCommand(_ => SelectionChanged());
		ArchiveSelectedCommand = new AsyncRelayCommand<object>(_ => ArchiveUnarchiveSelectedAsync(true), CanSelectedBeArchived);
		UnarchiveSelectedCommand = new AsyncRelayCommand<object>(_ => ArchiveUnarchiveSelectedAsync(false), CanSelectedBeUnarchived);
		ColumnSettingsResetCommand = new AsyncRelayCommand(_ => ResetColumnVisibilitySettingsAsync());
		ImportCommand = new AsyncRelayCommand<object>(_ => ImportFromCSVAsync(), CanExecuteImport);
		ExportToCSVCommand = new AsyncRelayCommand<object>(canExecute: CanSelectedBeExported, execute: _ => ExportToCSVAsync());

		MeasurementResultViewModels = [];
		SelectedItems = [];

		// Attach event handlers AFTER collections have been created
		SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
		MeasurementResultViewModels.CollectionChanged += MeasurementResultViewModels_CollectionChanged;

		// This is not awaited, so the constructor returns before the list is filled. The reload
		// clears and fills the collection on this (the UI) thread, which owns the bound list.
		_ = ReloadMeasurements();

		// Lastly, track this ViewModel so its configuration can be saved during app exit
		_appState.Track(this);
	}

	/// <summary>
	/// Clears only once the request returns, so overlapping reloads do not add their rows twice.
	/// The list is repopulated from the mediator's result in the order it is returned.
	/// </summary>
	private async Task ReloadMeasurements()
	{
		// Retrieve and process the results
		var measurements = await _mediator.Send(new LoadMeasurementsRequest());

		// Clear existing set
		MeasurementResultViewModels.Clear();
		measurements.ForEach(m => MeasurementResultViewModels.Add(new MeasurementResultViewModel(m)));
	}

	#endregion

	private void InvalidateCanExecuteCommands()
	{
		// The setters that reach this can run after ConfigureAwait(false) or inside Task.Run.
		// Marshal to the UI thread so the bound buttons re-query CanExecute there. Import and
		// column reset are not refreshed here because they have no predicate that reads these
		// flags.
		this.InvokeOnUIThread(() =>
		{
			ArchiveSelectedCommand?.NotifyCanExecuteChanged();
			UnarchiveSelectedCommand?.NotifyCanExecuteChanged();
			ExportToCSVCommand?.NotifyCanExecuteChanged();
		});
	}

	#region Import Properties and Methods

	public bool CanExecuteImportCommand
	{
		get => _canExecuteImportCommand;
		set
		{
			// Exit early if no change
			if (_canExecuteImportCommand == value)
			{
				return;
			}

			// Set value and notify UI
			_canExecuteImportCommand = value;
			RaisePropertyChanged(nameof(CanExecuteImportCommand));

			// Must refresh CanExecuteCommand of all async commands 
			InvalidateCanExecuteCommands();
		}
	}

	/// <summary>
	/// Commands stay disabled from the save until the LIMS export finishes or a step throws. The
	/// order matters: save, then reload, then export. The LIMS export receives the whole reloaded
	/// list, not only the new results.
	/// </summary>
	public async Task SaveMeasurementsAsync(ICollection<Measurement> results)
	{
		CanExecuteCommand = false;
		try
		{
			// Save the results
			await _mediator.Send(new SaveMeasurementsRequest(results));

			// Send a confirmation notification if there are any new results
			if (results.Count > 0)
			{
				// The count fills the localized format. For example, saving 3 results puts 3 into the
				// message. An empty collection is saved but produces no notification.
				var notification = new NotificationRequest(string.Format(Localize.GetValue("SuccessNotification_NewResultsAdded"), results.Count), NotificationType.Info);
				await _mediator.Send(notification);
			}

			// Reload measurements
			await ReloadMeasurements();

			// Export to LIMS
			await _limsManager.ExportToLIMSAsync(MeasurementResultViewModels.ToArray());
		}
		finally
		{
			CanExecuteCommand = true;
		}
	}

	private async Task ResetColumnVisibilitySettingsAsync()
	{
		// ApplyDefaults runs on a thread-pool thread, so the column property changes are raised
		// from there.
		await Task.Run(() => _appState.ApplyDefaults(this)).ConfigureAwait(false);
	}
	
	/// <summary>
	/// Aggregates properties that can change when the collections are changed
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void MeasurementResultViewModels_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(NumberOfAvailableItems));
	}

	/// <summary>
	/// Aggregates properties that can change when the collections are changed
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	private void SelectedItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		// Recompute on every selection change. While notifications are suspended this runs only
		// once they are resumed.
		HasSelectedItems = SelectedItems.Count > 0;
		InvalidateCanExecuteCommands();
	}

	/// <summary>
	/// Suspends notifications on the `SelectedItems` collection before changes occur so
	/// that we can wait to do the "work" of modifying the results list until all stages of the
	/// selection are complete.
	/// </summary>
	private void SelectionChanging()
	{
		// This must be paired with SelectionChanged. Until ResumeNotifications runs, the selection
		// handler, and with it HasSelectedItems and the command states, is not updated.
		SelectedItems.SuspendNotifications();
	}

	/// <summary>
	/// Resumes notifications on the `SelectedItems` collection after changes occur so
	/// that we can act on the new list and perform the work defined by the user's changes.
	/// </summary>
	private void SelectionChanged()
	{
		SelectedItems.ResumeNotifications();
	}

	/// <summary>
	/// Enabled when at least one selected item is not yet archived. A mixed selection enables both
	/// archive and unarchive.
	/// </summary>
	private bool CanSelectedBeArchived(object obj)
		=> CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => item.IsArchived == false);

	private bool CanSelectedBeUnarchived(object obj)
		=> CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => item.IsArchived == true);

	/// <summary>
	/// Sets archive state of selected items.
	/// </summary>
	/// <param name="doArchive"><see langword="true"/> to archive, <see langword="false"/> to unarchive.</param>
	private async Task ArchiveUnarchiveSelectedAsync(bool doArchive)
	{
		CanExecuteCommand = false;
		// Snapshot the selection so that changes made in the grid during the background work don't
		// alter the set being processed.
		var items = SelectedItems.ToList();

		try
		{
			await Task.Run(async () =>
			{
				var changedItems = new List<MeasurementResultViewModel>();
				var ids = new List<Guid>();

				foreach (var item in items)
				{
					// Record the item to update once the request succeeds, and its ID
					if (item.IsArchived != doArchive)
					{
						changedItems.Add(item);
					}
					// Every selected ID is sent, including items already in the target state. For
					// example, with 3 selected and 1 already archived, archiving flips 2 items and
					// sends 3 IDs.
					ids.Add(item.Measurement.Id);
				}

				// Only update changed items, after the store has taken the new state
				if (changedItems.Count > 0)
				{
					await _mediator.Send(new SwapArchivedMeasurementsRequest(ids, doArchive));
					changedItems.ForEach(item => item.IsArchived = doArchive);
					RaisePropertyChanged(nameof(NumberOfAvailableItems));
				}
			}).ConfigureAwait(false);
		}
		finally
		{
			// Also reached when the request throws, so the commands do not stay disabled.
			CanExecuteCommand = true;
			// The archive and unarchive predicates read the items' new state, so refresh them after
			// the flips.
			InvalidateCanExecuteCommands();
		}
	}

	private bool CanSelectedBeExported(object obj) => (CanExecuteCommand && HasSelectedItems);

	private async Task ExportToCSVAsync()
	{
		// The dialog starts at the last export path. The path is stored back only when the user
		// confirms.
		var savePath = ExportPath;
		var fileName = MeasurementResultViewModel.GenerateCsvFileName();

		try
		{
			// Let the user choose where to save the .csv file
			if (!_dialogService.TrySaveFileDialog(fileName, "csv", ref savePath))
			{
				// This return still passes through the finally block, which re-enables commands
				// that were never disabled.
				return;
			}

			ExportPath = savePath;
			CanExecuteCommand = false;

			var request = new BusyRequest(TokenAction, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV"));
			await _mediator.Send(request);
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Unknown exception happened trying to export {CSV} file", "csv");
		}
		finally
		{
			CanExecuteCommand = true;
		}

		// Ends the method before the local function.
		return;

		// Reads SelectedItems and ExportPath when the busy action runs, and writes results newest
		// first. Only a true result from ToCsv produces a notification.
		async Task TokenAction(CancellationToken token)
		{
			if (_export.ToCsv(SelectedItems
					.Select(r => r.Measurement)
					.OrderByDescending(m => m.MeasuredOn)
					.ToArray(), ExportPath))
			{
				// Send a notification that the results were exported successfully
				var successNotification = new NotificationRequest(string.Format(Localize.GetValue("Measurements_SuccessNotification_CSVExport"), ExportPath), NotificationType.Success);
				// CancellationToken.None keeps the notification from being cancelled along with
				// the busy operation.
				await _mediator.Send(successNotification, CancellationToken.None);
			}
		}
	}

	private static bool CanExecuteImport(object obj)
	{
		return true;
	}

	private async Task ImportFromCSVAsync()
	{
		var importPath = ImportPath;
		try
		{
			// Get .csv with your measurement results file from selectable directory
			if (!_dialogService.TryOpenFileDialog("csv", ref importPath))
			{
				return;
			}

			ImportPath = importPath;
			CanExecuteImportCommand = false;

			var request = new BusyRequest(TokenAction, string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"), " .CSV"));
			await _mediator.Send(request);
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Unknown exception happened trying to import { CSV } file", "csv");

			// Notify the user
			var notification = new NotificationRequest(Localize.GetValue("Import_ErrorMessage_Fail"),
				NotificationType.Warning, Localize.GetValue("ImportFail_ErrorMessage"));

			await _mediator.Send(notification);
		}
		finally
		{
			CanExecuteImportCommand = true;
			// This runs on every exit from the try block, so the list is reloaded even when the
			// dialog is cancelled or the import fails.
			await ReloadMeasurements();
		}

		return;

		async Task TokenAction(CancellationToken token)
		{
			// Import the data from the CSV file
			var result = await _import.FromCSVAsync(ImportPath);

			// The import result is matched exactly against these marker strings. Any other text is
			// treated as an error message and shown as the notification body.
			if (result == "Success")
			{
				// Send a confirmation notification if there was a successful import
				var successNotification = new NotificationRequest(string.Format(Localize.GetValue("Measurements_SuccessNotification_CSVImport"), ImportPath),
					NotificationType.Success);

				await _mediator.Send(successNotification, CancellationToken.None);
			}
			else if (result == "Nothing Imported")
			{
				// Send a notification that nothing was imported
				// This is not an issue, but we want to give feedback to the user that nothing was imported
				var notification = new NotificationRequest(Localize.GetValue("MeasurementsImport_NothingImported_Message"), NotificationType.Success, Localize.GetValue("Import_NothingImported_Title"));
				await _mediator.Send(notification, CancellationToken.None);
			}
			else if (result == "Abort")
			{
				// For "Abort" the raw result text itself is shown as the message, under the
				// import-fail title.
				var notification = new NotificationRequest(result, NotificationType.Warning, Localize.GetValue("ImportFail_ErrorMessage"));
				await _mediator.Send(notification, CancellationToken.None);
			}
			else
			{
				var notification = new NotificationRequest(result, NotificationType.Warning, Localize.GetValue("Import_ErrorMessage_Title"));
				await _mediator.Send(notification, CancellationToken.None);
			}
		}
	}
	#endregion
}
