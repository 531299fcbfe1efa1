/*
 * Backs a grid of measurement results: it loads measurement records through MediatR requests into
 * a collection of row view models, follows the grid's selection, and offers archive, unarchive,
 * CSV import, CSV export and column-reset commands. A shared CanExecuteCommand flag is turned off
 * while archiving, exporting or SaveMeasurementsAsync runs. Each change to that flag, to the
 * import flag or to the selection makes the archive, unarchive and export commands re-query
 * whether they can run. ReloadMeasurements clears and refills the row collection, and the
 * collection-changed handler keeps NumberOfAvailableItems current. The instance is handed to the
 * app state's Track in the constructor and to ApplyDefaults on column reset.
 */
using System.Collections;
using System.Collections.Specialized;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using Microsoft.Extensions.Logging;
using RenteVik.Cytoquant.Application.Handlers.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.UI.Core.Export;
using RenteVik.Cytoquant.UI.Core.Import.Measurements;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

public class MeasurementsViewModel : ViewModelBase, IMeasurementsViewModel, ISingletonDependency
{

	#region Private Fields

	private readonly IMediator _mediator;
	private readonly IAppState _appState;
	private readonly IImport _import;
	private readonly ILogger _logger;
	private readonly IDialogService _dialogService;
	private readonly IExport _export;
	/// <summary>
	/// Shared busy gate read by the archive, unarchive and export can-execute checks; set false for
	/// the duration of archive, export and SaveMeasurementsAsync.
	/// </summary>
	private bool _canExecuteCommand;
	/// <summary>
	/// Import-side flag, cleared while a picked CSV file is being imported and set again in that
	/// method's finally block.
	/// </summary>
	private bool _canExecuteImportCommand;
	private readonly ILimsViewModel _limsManager;

	#endregion

	#region Public Fields
	private string _exportPath;
	public string ExportPath
	{
		get => _exportPath;
		set
		{
			// Ordinal comparison, so a path that differs only in letter case still counts as a
			// change and raises notification.
			if (string.Equals(_exportPath, value, StringComparison.Ordinal)) return;
			_exportPath = value;
			RaisePropertyChanged(nameof(ExportPath));
			return;
		}
	}
	private string _importPath;

	public string ImportPath
	{
		get => _importPath;
		set
		{
			if (string.Equals(_importPath, value, StringComparison.Ordinal)) return;
			_importPath = value;
			RaisePropertyChanged(nameof(ImportPath));
			return;
		}
	}

	private bool _isShowArchivedChecked;
	public bool IsShowArchivedChecked
	{
		get => _isShowArchivedChecked;
		set
		{
			if (_isShowArchivedChecked == value) return;
			_isShowArchivedChecked = value;
			// NumberOfAvailableItems is computed from this flag, so the count binding must refresh
			// whenever the flag flips.
			RaisePropertyChanged(nameof(NumberOfAvailableItems));
			RaisePropertyChanged(nameof(IsShowArchivedChecked));
		}
	}

	/// <summary>
	/// With 10 rows of which 3 are archived this yields 10 when archived rows are shown and 7
	/// otherwise; it is null while the collection is null.
	/// </summary>
	public int? NumberOfAvailableItems =>
		IsShowArchivedChecked
			? MeasurementResultViewModels?.Count
			: MeasurementResultViewModels?.Count(x => !x.IsArchived);

	private bool _hasSelectedItems;

	public bool HasSelectedItems
	{
		get => _hasSelectedItems;
		set
		{
			if (_hasSelectedItems == value) return;
			_hasSelectedItems = value;
			RaisePropertyChanged(nameof(HasSelectedItems));
		}
	}

	private RadObservableCollection<MeasurementResultViewModel> _measurementResultViewModels;
	public RadObservableCollection<MeasurementResultViewModel> MeasurementResultViewModels
	{
		get => _measurementResultViewModels;
		private set
		{
			// Assigning the same collection instance again raises nothing.
			if (Equals(MeasurementResultViewModels, value)) return;

			_measurementResultViewModels = value;
			// The count is derived from the collection, so replacing the collection must refresh
			// it too.
			RaisePropertyChanged(nameof(NumberOfAvailableItems));
			RaisePropertyChanged(nameof(MeasurementResultViewModels));
		}
	}

	private RadObservableCollection<MeasurementResultViewModel> _selectedItems;
	public RadObservableCollection<MeasurementResultViewModel> SelectedItems
	{
		get => _selectedItems;
		set
		{
			if (Equals(SelectedItems, value)) return;
			_selectedItems = value;
			RaisePropertyChanged(nameof(SelectedItems));
		}
	}

	#region Visibility

	private bool _isLocationColumnVisible;
	public bool IsLocationColumnVisible
	{
		get => _isLocationColumnVisible;
		set
		{
			if (_isLocationColumnVisible == value) return;
			_isLocationColumnVisible = value;
			RaisePropertyChanged(nameof(IsLocationColumnVisible));
		}
	}

	private bool _isTestPointColumnVisible;
	public bool IsTestPointColumnVisible
	{
		get => _isTestPointColumnVisible;
		set
		{
			if (_isTestPointColumnVisible == value) return;
			_isTestPointColumnVisible = value;

			RaisePropertyChanged(nameof(IsTestPointColumnVisible));
		}
	}

	private bool _IsTestPlanColumnVisible;
	public bool IsTestPlanColumnVisible
	{
		get => _IsTestPlanColumnVisible;
		set
		{
			if (_IsTestPlanColumnVisible == value) return;
			_IsTestPlanColumnVisible = value;

			RaisePropertyChanged(nameof(IsTestPlanColumnVisible));
		}
	}

	private bool _isDateColumnVisible;
	public bool IsDateColumnVisible
	{
		get => _isDateColumnVisible;
		set
		{
			if (_isDateColumnVisible == value) return;
			_isDateColumnVisible = value;

			RaisePropertyChanged(nameof(IsDateColumnVisible));
		}
	}

	private bool _isInstrumentNameColumnVisible;
	public bool IsInstrumentNameColumnVisible
	{
		get => _isInstrumentNameColumnVisible;
		set
		{
			if (_isInstrumentNameColumnVisible == value) return;
			_isInstrumentNameColumnVisible = value;

			RaisePropertyChanged(nameof(IsInstrumentNameColumnVisible));
		}
	}

	private bool _isInstrumentIdColumnVisible;
	public bool IsInstrumentIdColumnVisible
	{
		get => _isInstrumentIdColumnVisible;
		set
		{
			if (_isInstrumentIdColumnVisible == value) return;
			_isInstrumentIdColumnVisible = value;

			RaisePropertyChanged(nameof(IsInstrumentIdColumnVisible));
		}
	}

	private bool _isCellCountColumnVisible;
	public bool IsCellCountColumnVisible
	{
		get => _isCellCountColumnVisible;
		set
		{
			if (_isCellCountColumnVisible == value) return;
			_isCellCountColumnVisible = value;

			RaisePropertyChanged(nameof(IsCellCountColumnVisible));
		}
	}

	/// <summary>
	/// The nullable column flags are compared with the static Equals, so null to null is no change
	/// but null to false is one and raises notification.
	/// </summary>
	private bool? _isCellCountAreaColumnVisible;
	public bool? IsCellCountAreaColumnVisible
	{
		get => _isCellCountAreaColumnVisible;
		set
		{
			if (Equals(IsCellCountAreaColumnVisible, value)) return;
			_isCellCountAreaColumnVisible = value;
			RaisePropertyChanged(nameof(IsCellCountAreaColumnVisible));
		}
	}

	private bool? _isLowerCellThresholdColumnVisible;
	public bool? IsLowerCellThresholdColumnVisible
	{
		get => _isLowerCellThresholdColumnVisible;
		set
		{
			if (Equals(IsLowerCellThresholdColumnVisible, value)) return;
			_isLowerCellThresholdColumnVisible = value;

			RaisePropertyChanged(nameof(IsLowerCellThresholdColumnVisible));
		}
	}

	private bool? _isUpperCellThresholdColumnVisible;
	public bool? IsUpperCellThresholdColumnVisible
	{
		get => _isUpperCellThresholdColumnVisible;
		set
		{
			if (Equals(IsUpperCellThresholdColumnVisible, value)) return;
			_isUpperCellThresholdColumnVisible = value;

			RaisePropertyChanged(nameof(IsUpperCellThresholdColumnVisible));
		}
	}

	private bool _isParticleCountColumnVisible;
	public bool IsParticleCountColumnVisible
	{
		get => _isParticleCountColumnVisible;
		set
		{
			if (_isParticleCountColumnVisible == value) return;
			_isParticleCountColumnVisible = value;

			RaisePropertyChanged(nameof(IsParticleCountColumnVisible));
		}
	}

	private bool? _IsParticleCountAreaColumnVisible;

	public bool? IsParticleCountAreaColumnVisible
	{
		get => _IsParticleCountAreaColumnVisible;
		set
		{
			if (Equals(IsParticleCountAreaColumnVisible, value)) return;
			_IsParticleCountAreaColumnVisible = value;
			RaisePropertyChanged(nameof(IsParticleCountAreaColumnVisible));
		}
	}

	private bool? _IsCellResultColumnVisible;

	public bool? IsCellResultColumnVisible
	{
		get => _IsCellResultColumnVisible;
		set
		{
			if (Equals(IsCellResultColumnVisible, value)) return;
			_IsCellResultColumnVisible = value;

			RaisePropertyChanged(nameof(IsCellResultColumnVisible));
		}
	}

	private bool? _isLowerParticleThresholdColumnVisible;
	public bool? IsLowerParticleThresholdColumnVisible
	{
		get => _isLowerParticleThresholdColumnVisible;
		set
		{
			if (Equals(IsLowerParticleThresholdColumnVisible, value)) return;
			_isLowerParticleThresholdColumnVisible = value;

			RaisePropertyChanged(nameof(IsLowerParticleThresholdColumnVisible));
		}
	}

	private bool? _isUpperParticleThresholdColumnVisible;
	public bool? IsUpperParticleThresholdColumnVisible
	{
		get => _isUpperParticleThresholdColumnVisible;
		set
		{
			if (Equals(IsUpperParticleThresholdColumnVisible, value)) return;
			_isUpperParticleThresholdColumnVisible = value;

			RaisePropertyChanged(nameof(IsUpperParticleThresholdColumnVisible));
		}
	}

	private bool? _isParticleResultColumnVisible;
	public bool? IsParticleResultColumnVisible
	{
		get => _isParticleResultColumnVisible;
		set
		{
			if (Equals(IsParticleResultColumnVisible, value)) return;
			_isParticleResultColumnVisible = value;

			RaisePropertyChanged(nameof(IsParticleResultColumnVisible));
		}
	}

	private bool? _isSampleTypeColumnVisible;
	public bool? IsSampleTypeColumnVisible
	{
		get => _isSampleTypeColumnVisible;
		set
		{
			if (Equals(IsSampleTypeColumnVisible, value)) return;
			_isSampleTypeColumnVisible = value;

			RaisePropertyChanged(nameof(IsSampleTypeColumnVisible));
		}
	}

	private bool? _isSampleSizeColumnVisible;
	public bool? IsSampleSizeColumnVisible
	{
		get => _isSampleSizeColumnVisible;
		set
		{
			if (Equals(IsSampleSizeColumnVisible, value)) return;
			_isSampleSizeColumnVisible = value;

			RaisePropertyChanged(nameof(IsSampleSizeColumnVisible));
		}
	}

	private bool? _isRankColumnVisible;

	public bool? IsRankColumnVisible
	{
		get => _isRankColumnVisible;
		set
		{
			if (Equals(IsRankColumnVisible, value)) return;
			_isRankColumnVisible = value;

			RaisePropertyChanged(nameof(IsRankColumnVisible));
		}
	}

	private bool? _isCommentColumnVisible;
	public bool? IsCommentColumnVisible
	{
		get => _isCommentColumnVisible;
		set
		{
			if (Equals(IsCommentColumnVisible, value)) return;
			_isCommentColumnVisible = value;

			RaisePropertyChanged(nameof(IsCommentColumnVisible));
		}
	}

	private bool _isOperatorColumnVisible;
	public bool IsOperatorColumnVisible
	{
		get => _isOperatorColumnVisible;
		set
		{
			if (_isOperatorColumnVisible == value) return;
			_isOperatorColumnVisible = value;

			RaisePropertyChanged(nameof(IsOperatorColumnVisible));
		}
	}

	private bool _isUniqueIdColumnVisible;

	public bool IsUniqueIdColumnVisible
	{
		get => _isUniqueIdColumnVisible;
		set
		{
			if (_isUniqueIdColumnVisible == value) return;
			_isUniqueIdColumnVisible = value;

			RaisePropertyChanged(nameof(IsUniqueIdColumnVisible));
		}
	}

	#endregion

	#region Command

	public AsyncRelayCommand<object> ArchiveSelectedCommand { get; }

	public AsyncRelayCommand<object> UnarchiveSelectedCommand { get; }

	public AsyncRelayCommand ColumnSettingsResetCommand { get; }

	public DelegateCommand SelectionChangingCommand { get; }

	public DelegateCommand SelectionChangedCommand { get; }

	public AsyncRelayCommand<object> ImportCommand { get; }

	public DelegateCommand MeasurementsGridViewLoadedCommand { get; }

	public DelegateCommand MeasurementsGridViewUnloadedCommand { get; }

	public AsyncRelayCommand<object> ExportToCSVCommand { get; }

	#endregion

	/// <summary>
	/// Setting this flag also re-queries the archive, unarchive and export commands; the import
	/// command is not among those refreshed.
	/// </summary>
	public bool CanExecuteCommand
	{
		get => _canExecuteCommand;
		set
		{
			if (_canExecuteCommand == value) return;
			_canExecuteCommand = value;
			RaisePropertyChanged(nameof(CanExecuteCommand));
			InvalidateCanExecuteCommands();
		}
	}

	#endregion

	#region Constructor

	public MeasurementsViewModel(IMediator mediator, IAppState appState, IDialogService dialogService,
		IExport export, ILogManager logManager, ILimsViewModel limsManager, IImport import)
	{
		_mediator = mediator;
		_appState = appState;
		_import = import;
		_dialogService = dialogService;
		_export = export;
		_logger = logManager.CreateLogger<MeasurementsViewModel>();
		_limsManager = limsManager;
		// These setters call InvalidateCanExecuteCommands before any command exists; the
		// null-conditional calls there cover that.
		CanExecuteCommand = true;
		CanExecuteImportCommand = true;

		// The grid's selection-changing and selection-changed events bracket a suspend and resume
		// of SelectedItems notifications, so a multi-row selection change is not handled item by
		// item.
		SelectionChangingCommand = new DelegateCommand((_) =>
		{
			SelectionChanging();
		});

		SelectionChangedCommand = new DelegateCommand((_) =>
		{
			SelectionChanged();
		});

		ArchiveSelectedCommand = new AsyncRelayCommand<object>((_) => ArchiveUnarchiveSelectedAsync(true),
			CanSelectedBeArchived);

		UnarchiveSelectedCommand = new AsyncRelayCommand<object>((_) => ArchiveUnarchiveSelectedAsync(false),
			CanSelectedBeUnarchived);

		ColumnSettingsResetCommand = new AsyncRelayCommand((_) => ResetColumnVisibilitySettingsAsync());

		ImportCommand = new AsyncRelayCommand<object>((_) => ImportFromCSVAsync(), CanExecuteImport);

		ExportToCSVCommand = new AsyncRelayCommand<object>((_) => ExportToCSVAsync(), CanSelectedBeExported);

		// Created before the initial load is dispatched, since ReloadMeasurements clears and adds
		// to this instance.
		MeasurementResultViewModels = new RadObservableCollection<MeasurementResultViewModel>();

		// The initial load is dispatched to the UI thread and is not awaited, so the constructor may
		// return before any rows exist; load failures are logged. The collection is created
		// just above so that ReloadMeasurements has something to clear and fill.
		this.InvokeOnUIThread(async () =>
		{
			try { await ReloadMeasurements(); }
			catch (Exception exception) { _logger.LogError(exception, "Loading measurements failed"); }
		});

		SelectedItems = new RadObservableCollection<MeasurementResultViewModel>();

		SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;
		// Subscribed after the collection is assigned, so every Add during a reload raises
		// NumberOfAvailableItems again.
		MeasurementResultViewModels.CollectionChanged += MeasurementResultViewModels_CollectionChanged;

		_appState.Track(this);
	}

	#endregion

	/// <summary>
	/// The request is awaited before Clear, so if loading throws the old rows stay; each record is
	/// wrapped in a new row view model, so earlier row objects are replaced rather than updated.
	/// </summary>
	private async Task ReloadMeasurements()
	{
		var results = await _mediator.Send(new LoadMeasurementsRequest());
		MeasurementResultViewModels.Clear();
		results.ForEach(m => { MeasurementResultViewModels.Add(new MeasurementResultViewModel(m)); });
	}

	#region Properties with Invalidating Behavior

	/// <summary>
	/// Marshalled to the UI thread because callers such as the archive method's finally block can
	/// run on a thread-pool thread after ConfigureAwait(false).
	/// </summary>
	private void InvalidateCanExecuteCommands()
	{
		this.InvokeOnUIThread(() =>
		{
			ArchiveSelectedCommand?.NotifyCanExecuteChanged();
			UnarchiveSelectedCommand?.NotifyCanExecuteChanged();
			ExportToCSVCommand?.NotifyCanExecuteChanged();
		});
	}

	/// <summary>
	/// Same pattern as CanExecuteCommand: the change is notified and the three gated commands are
	/// re-queried.
	/// </summary>
	public bool CanExecuteImportCommand
	{
		get => _canExecuteImportCommand;
		set
		{
			if (_canExecuteImportCommand == value) return;
			_canExecuteImportCommand = value;
			RaisePropertyChanged(nameof(CanExecuteImportCommand));
			InvalidateCanExecuteCommands();
		}
	}

	#endregion

	#region Public Methods

	/// <summary>
	/// Stores the provided <see cref="Measurement"/> records in the database
	/// and disables the buttons on the screen until the processing has been completed
	/// </summary>
	/// <param name="results">Measurement records that should be stored</param>
	public async Task SaveMeasurementsAsync(ICollection<Measurement> results)
	{
		// Buttons stay disabled until the LIMS export finishes or an awaited step throws.
		CanExecuteCommand = false;
		try
		{
			// Records are saved before any notification or reload, so the reload below includes
			// the new rows.
			await _mediator.Send(new SaveMeasurementsRequest(results));

			// No notification is sent for an empty collection; with 3 records the count 3 is
			// formatted into the localized success message.
			if (results.Any())
			{
				await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("SuccessNotification_NewResultsAdded"),
					results.Count), NotificationType.Success, null));
			}

			await ReloadMeasurements();

			// The LIMS export receives every row after the reload, not only the newly saved ones,
			// and as the freshly built row view models.
			await _limsManager.ExportToLIMSAsync(MeasurementResultViewModels.ToList());
		}
		finally
		{
			CanExecuteCommand = true;
		}
	}

	#endregion

	#region Private Methods

	/// <summary>
	/// ApplyDefaults runs on a thread-pool thread, so property setters it touches raise their
	/// change notifications from that thread.
	/// </summary>
	private async Task ResetColumnVisibilitySettingsAsync()
	{
		await Task.Run(() =>
		{
			_appState.ApplyDefaults(this);
		}).ConfigureAwait(false);
	}

	private void MeasurementResultViewModels_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(NumberOfAvailableItems));
	}

	private void SelectedItems_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
	{
		// Recomputed from the count on every change; clearing the selection sets it false, and the
		// commands are re-queried either way.
		HasSelectedItems = SelectedItems.Count > 0;
		InvalidateCanExecuteCommands();
	}

	private void SelectionChanging()
	{
		SelectedItems.SuspendNotifications();
	}

	private void SelectionChanged()
	{
		SelectedItems.ResumeNotifications();
	}

	private bool CanSelectedBeArchived(object? obj)
	{
		// Enabled when at least one selected row is still active; a selection with two archived
		// rows and one active row enables both archive and unarchive.
		return CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => !item.IsArchived);
	}

	private bool CanSelectedBeUnarchived(object? obj)
	{
		return CanExecuteCommand && HasSelectedItems && SelectedItems.Any(item => item.IsArchived);
	}

	private async Task ArchiveUnarchiveSelectedAsync(bool doArchive)
	{
		CanExecuteCommand = false;

		// The selection is copied on the calling thread before Task.Run, so selection changes
		// during the request do not affect the loop.
		var items = SelectedItems.ToList();

		try
		{
			await Task.Run(async () =>
			{
				var changedItems = new List<MeasurementResultViewModel>();
				var selectedIds = new List<Guid>();

				foreach (var item in items)
				{
					// Only items whose state differs are flipped, after the request succeeds, yet every
					// selected id is sent, so a mixed selection of archived and active items sends all of
					// them with the same target state.
					if (item.IsArchived != doArchive)
					{
						changedItems.Add(item);
					}

					selectedIds.Add(item.Measurement.Id);
				}

				// Nothing is sent when every selected item already has the target state; the flags and
				// the count change only after the request succeeds.
				if (changedItems.Count > 0)
				{
					await _mediator.Send(new SwapArchivedMeasurementsRequest(selectedIds, doArchive));

					// Flags are set on the thread-pool thread that ran the request.
					changedItems.ForEach(item => item.IsArchived = doArchive);
					RaisePropertyChanged(nameof(NumberOfAvailableItems));
				}
			}).ConfigureAwait(false);
		}
		finally
		{
			// Commands are re-enabled even when the request throws.
			CanExecuteCommand = true;

			InvalidateCanExecuteCommands();
		}
	}

	/// <summary>
	/// Passed to the dialog service as the file filter, and used as the log argument in the import
	/// and export error paths.
	/// </summary>
	private const string CsvDialogFilter = "csv";

	private bool CanSelectedBeExported(object? obj)
	{
		// Export needs only a non-empty selection and no running operation; archived state does
		// not matter.
		return CanExecuteCommand && HasSelectedItems;
	}
	private async Task ImportFromCSVAsync()
	{
		// The dialog starts from the last used import path and writes the chosen path back through
		// the ref argument.
		var filePath = ImportPath;
		try
		{
			// Cancelling returns from inside the try block, so the finally block still runs and
			// the measurements are reloaded even though nothing was imported.
			if (!_dialogService.TryOpenFileDialog(CsvDialogFilter, ref filePath)) return;

			ImportPath = filePath;
			CanExecuteImportCommand = false;

			await _mediator.Send(new BusyRequest(async _ =>
			{
				var result = await _import.FromCSVAsync(ImportPath);
				// The importer reports its outcome as a string; any string other than the three
				// recognised ones is shown to the user as the error text itself.
				if (result =="Success")
				{
					await _mediator.Send(new NotificationRequest(Localize.GetValue("Measurements_SuccessNotification_CSVImport")));
				}
				else if (result == "Nothing Imported")
				{
					await _mediator.Send(new NotificationRequest(Localize.GetValue("MeasurementsImport_NothingImported_Message"),
						NotificationType.Information, Localize.GetValue("Import_NothingImported_Title")));
				}
				else if (result == "Abort")
				{
					await _mediator.Send(new NotificationRequest(result,
						NotificationType.Error, Localize.GetValue("ImportFail_ErrorMessage")));
				}
				else
				{
					await _mediator.Send(new NotificationRequest(result,
						NotificationType.Error, Localize.GetValue("Import_ErrorMessage_Title")));
				}
			}, string.Format(Localize.GetValue("BusyIndicator_ImportingFrom"), " .CSV")));
		}
		catch (Exception exception)
		{
			// Any exception from the dialog, the busy request or the importer is logged and
			// answered with a generic localized failure notification.
			_logger.LogError(exception, "Unknown exception happened trying to import { CSV } file", CsvDialogFilter);
			await _mediator.Send(new NotificationRequest(Localize.GetValue("Import_ErrorMessage_Fail"), NotificationType.Error,
				Localize.GetValue("ImportFail_ErrorMessage")));
		}
		finally
		{
			CanExecuteImportCommand = true;
			// Because this reload sits in finally, an exception from it propagates out of the
			// command after the import flag has already been restored.
			await ReloadMeasurements();
		}
	}

	private bool CanExecuteImport(object? obj)
	{
		return true;
	}
	private async Task ExportToCSVAsync()
	{
		var filePath = ExportPath;
		// The generated name is only a suggestion for the save dialog; the user can change it.
		var fileName = MeasurementResultViewModel.GenerateCsvFileName();
		try
		{
			// On cancel the method returns early; the finally block then sets CanExecuteCommand to
			// true, which is already its value, so nothing is raised.
			if (!_dialogService.TrySaveFileDialog(fileName, CsvDialogFilter, ref filePath)) return;

			ExportPath = filePath;
			CanExecuteCommand = false;

			await _mediator.Send(new BusyRequest(async _ =>
			{
				// Only the selected measurements are exported, newest MeasuredOn first; a false
				// return from ToCsv produces no notification at all.
				if (_export.ToCsv(SelectedItems.Select(r => r.Measurement).OrderByDescending(m => m.MeasuredOn).ToArray(), ExportPath))
				{
					await _mediator.Send(new NotificationRequest(Localize.GetValue("Measurements_SuccessNotification_CSVExport")));
				}
			}, string.Format(Localize.GetValue("BusyIndicator_ExportingTo"), " .CSV")));
		}
		catch (Exception exception)
		{
			// Export failures are only logged; unlike import, the user gets no error notification.
			_logger.LogError(exception, "Unknown exception happened trying to export {CSV} file", CsvDialogFilter);
		}
		finally
		{
			CanExecuteCommand = true;
		}
	}

	#endregion

}
