/*
 * Keeps a shared list of reader view models in step with the readers returned by the report
 * manager, and runs the "check all readers" status pass. The list is rebuilt incrementally by
 * RefreshReaderList, which the constructor starts on a background task and which also runs when a
 * ReadersUpdatedMessage arrives or the "show disabled" checkbox changes. A single-slot semaphore
 * serializes these refreshes, and collection changes are marshalled to the WPF dispatcher.
 * CanCheckAllReadersStatus acts as a busy flag that gates both the command and the automatic check
 * when the grid loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MediatR;
using Microsoft.Extensions.Hosting;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Application.Services.ReaderCommunication;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using ViewModelBase = Telerik.Windows.Controls.ViewModelBase;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class ReadersViewModel : ViewModelBase, IReadersViewModel, ISingletonDependency
{
	private readonly IMediator _mediator;
	private readonly IMessenger _messenger;
	private readonly IReaderCommunicationService _readerCommunicationService;
	private readonly ILogManager _logManager;
	private readonly ILogger<ReadersViewModel> _logger;
	private readonly IReportManager _reportManager;
	private readonly IReaderSyncService _syncService;
	/// <summary>
	/// Allows one RefreshReaderList at a time, so overlapping refreshes cannot both treat the same
	/// reader as new and add it twice.
	/// </summary>
	private readonly SemaphoreSlim _semaphore = new (1, 1);

	public RadObservableCollection<AVProReaderViewModel> AVProReaderViewModels
	{
		get => _avProReaderViewModels;
		private set
		{
			if (Equals(_avProReaderViewModels, value))
				return;
			_avProReaderViewModels = value;
			RaisePropertyChanged(nameof(AVProReaderViewModels));
		}
	}
	
	public RadObservableCollection<TestReportViewModel> TestReportViewModels
	{
		get => _testReportViewModels;
		set
		{
			if (Equals(_testReportViewModels, value))
				return;
			
			_testReportViewModels = value;
			RaisePropertyChanged(nameof(TestReportViewModels));
		}
	}

	public bool IsShowDisabledReadersChecked
	{
		get => _isShowDisabledReadersChecked;
		set
		{
			if (value == _isShowDisabledReadersChecked)
				return;
			_isShowDisabledReadersChecked = value;
			RaisePropertyChanged(nameof(IsShowDisabledReadersChecked));
			// Toggling the checkbox re-runs the diff, so disabled readers are removed when it is
			// unchecked.
			RefreshReaderList();
		}
	}

	public AsyncRelayCommand CheckAllReadersStatusCommand { get; }

	public AsyncRelayCommand<GridViewCellEditEndedEventArgs> ReadersGridViewCellEditEndedCommand { get; }

	public AsyncRelayCommand ReadersGridViewLoadedCommand { get; }

	public bool CanCheckAllReadersStatus
	{
		get => _canCheckAllReadersStatus;
		set
		{
			if (_canCheckAllReadersStatus == value)
				return;
			_canCheckAllReadersStatus = value;
			RaisePropertyChanged(nameof(CanCheckAllReadersStatus));
		}
	}

	public ReadersViewModel(IReaderCommunicationService aVProCommunicationService, IMediator mediator, IMessenger messenger, IAppState appState, ILogManager logManager, ILogger<ReadersViewModel> logger, IReportManager reportManager, IReaderSyncService syncService)
	{
		_mediator = mediator;
		_messenger = messenger;
		_readerCommunicationService = aVProCommunicationService;
		_logManager = logManager;
		_logger = logger;
		_reportManager = reportManager;
		_syncService = syncService;
		// Set before the command is created, so the command starts out executable.
		CanCheckAllReadersStatus = true;
		ReadersGridViewLoadedCommand = new AsyncRelayCommand(ReadersGridViewLoaded);
		CheckAllReadersStatusCommand = new AsyncRelayCommand(async () => await CheckAllReadersStatusAsync(), CanAllReadersStatusBeChecked);
		// The collection must exist before the message registration and background load below,
		// because RefreshReaderList reads it.
		AVProReaderViewModels = [];

		_messenger.Register<ReadersUpdatedMessage>(this,
			async (_, _) => await RefreshReaderList());

        _ = Task.Run(LoadAVProReaders).ConfigureAwait(false);
		appState.Track(this);
	}

	private async Task ReadersGridViewLoaded()
	{
		// Skips the check while a status pass is already running, such as one started from the
		// command.
		if (CanCheckAllReadersStatus)
		{
			await CheckAllReadersStatusAsync().ConfigureAwait(false);
		}
	}
	
	private async Task CheckAllReadersStatusAsync()
	{
		CanCheckAllReadersStatus = false;
		await _syncService.CheckAllReadersStatusAsync();
		CanCheckAllReadersStatus = true;
		// The flag's setter does not notify the command, so its CanExecute is re-queried here, on
		// the UI thread.
		InvokeOnUIThread(() => { CheckAllReadersStatusCommand?.NotifyCanExecuteChanged(); });
	}

	private async Task LoadAVProReaders()
	{
		await RefreshReaderList();

		_logger.LogInformation("Added auto sync to periodic sync");
	}

	private async Task RefreshReaderList()
	{
		// Readers are fetched before the semaphore is taken, so only the diff and the collection
		// edits are serialized.
		var allReaders = await _reportManager.GetReaders();

		try
		{
			await _semaphore.WaitAsync();
			// New readers are matched by serial number only, so readers already in the list are
			// kept as they are and are not rebuilt.
			var newReaders = allReaders.Where(x => AVProReaderViewModels.All(o => o.Reader.SerialNumber != x.Reader.SerialNumber)).ToList();
			// All disabled entries currently in the list are collected, whether or not they came
			// from this fetch.
			var removedReaders = AVProReaderViewModels.Where(x => x.Reader.IsDisabled).ToList();

			var viewModels = newReaders.Select(avProReader => new AVProReaderViewModel(avProReader, _mediator, _messenger, _readerCommunicationService, _logManager, _syncService, _reportManager));

			_logger.LogInformation("Loaded readers {Readers}", string.Join(",", viewModels.Select(s => s.Reader.SerialNumber)));
			
			// We only add the disabled readers back to the readers list when we want to show those.
			// We need to clear the readers from the list in case a reader is disabled
			// and the checkbox "show all" is unchecked
			if (!IsShowDisabledReadersChecked)
			{
				await PerformOnUiThread(() => { AVProReaderViewModels.RemoveRange(removedReaders); });
			}
			
			await PerformOnUiThread(() =>
			{
				AVProReaderViewModels.AddRange(viewModels);
			}); 
		}
		finally
		{
			_semaphore.Release();
		}
	}
    
    private static async Task PerformOnUiThread(Action action)
    {
        // Uses the application's dispatcher when there is one, otherwise the dispatcher of the
        // calling thread.
        var dispatcher = System.Windows.Application.Current != null && System.Windows.Application.Current.Dispatcher != null
            ? System.Windows.Application.Current.Dispatcher
            : Dispatcher.CurrentDispatcher;

        // Runs inline only when already on that dispatcher's STA thread; otherwise it queues the
        // action and awaits the returned operation.
        if (dispatcher.CheckAccess() &&
            dispatcher.Thread.GetApartmentState() == ApartmentState.STA)
        {
            action();
        }
        else
        {
            await dispatcher.BeginInvoke(action);
        }
    }
	
	private bool CanAllReadersStatusBeChecked() => CanCheckAllReadersStatus;
	
	private RadObservableCollection<AVProReaderViewModel> _avProReaderViewModels;
	private RadObservableCollection<TestReportViewModel> _testReportViewModels;
	private bool _isShowDisabledReadersChecked;
	private bool _canCheckAllReadersStatus;
}
