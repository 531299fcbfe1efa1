/*
 * Wraps an AVProReader entity for data binding and adds sync state that the entity does not hold.
 * Most properties read from and write to the wrapped reader, and raise PropertyChanged only when
 * the value really differs. Stage and Status can only be changed from outside through SetStage and
 * SetStatus, which also send a ReaderStatusChangedMessage with the reader's Id. IndividualProgress
 * is worked out from Stage and the two result counters, so every setter it depends on raises a
 * notification for it as well.
 */
using System.Threading;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.Application.Helpers;

public class ExtendedReader : BindableBase
{
	private readonly IMessenger _messenger;

	/// <summary>
	/// Stage starts at AwaitingArchivedLoad unless archived results are already loaded. A virtual
	/// reader starts Offline even when it is disabled; otherwise it starts as Disabled or Inactive.
	/// </summary>
	public ExtendedReader(AVProReader reader, bool IsArchivedLoaded, IMessenger messenger)
	{
		CancellationTokenSource = new CancellationTokenSource();
		Reader                  = reader;
		Stage                   = IsArchivedLoaded ? ReaderSyncStage.Inactive : ReaderSyncStage.AwaitingArchivedLoad;
		_messenger              = messenger;

		if (Reader.IsVirtual)
			Status = ReaderStatus.Offline;
		else
			Status = Reader.IsDisabled
						 ? ReaderStatus.Disabled
						 : ReaderStatus.Inactive;
	}

	public AVProReader Reader { get; }

	public ReaderSyncStage Stage
	{
		get;
		private set
		{
			// Assigning Stage directly sends no message; only SetStage does that.
			if (field == value)
				return;

			field = value;
			// The computed properties are raised before Stage itself, because each of them reads
			// Stage.
			OnPropertyChanged(nameof(IsSyncing));
			OnPropertyChanged(nameof(IsSyncAllowed));
			OnPropertyChanged(nameof(IndividualProgress));
			OnPropertyChanged(nameof(Stage));
		}
	}

	/// <summary>
	/// Every stage except Inactive and AwaitingArchivedLoad counts as syncing.
	/// </summary>
	public bool IsSyncing => Stage != ReaderSyncStage.Inactive && Stage != ReaderSyncStage.AwaitingArchivedLoad;

	public bool IsSyncAllowed => Stage == ReaderSyncStage.Inactive;

	/// <summary>
	/// NewResults and DoneResults both start at 1. With no counts set, a reader in a formula stage
	/// shows 20 + 1*80/1 = 100.
	/// </summary>
	public int NewResults
	{
		get;
		set
		{
			if (field == value)
				return;

			field = value;

			OnPropertyChanged(nameof(IndividualProgress));
			OnPropertyChanged(nameof(NewResults));
		}
	} = 1;

	public int DoneResults
	{
		get;
		set
		{
			if (field == value)
				return;

			field = value;

			OnPropertyChanged(nameof(IndividualProgress));
			OnPropertyChanged(nameof(DoneResults));
		}
	} = 1;

	public CancellationTokenSource? CancellationTokenSource
	{
		get;
		set
		{
			if (Equals(field, value))
				return;

			field = value;

			OnPropertyChanged(nameof(CancellationTokenSource));
		}
	}

	/// <summary>
	/// This setter and the ones below write straight into the wrapped AVProReader, so the change
	/// lands on the entity itself. Strings are compared ordinally and dates with Nullable.Equals.
	/// </summary>
	public DateTime? LastSyncDate
	{
		get => Reader.LastSyncDate;
		set
		{
			if (Nullable.Equals(LastSyncDate, value))
				return;

			Reader.LastSyncDate = value;

			OnPropertyChanged(nameof(LastSyncDate));
		}
	}

	public DateTime? LastFirmwareReadDate
	{
		get => Reader.LastFirmwareReadDate;
		set
		{
			if (Nullable.Equals(LastFirmwareReadDate, value))
				return;

			Reader.LastFirmwareReadDate = value;

			OnPropertyChanged(nameof(LastFirmwareReadDate));
		}
	}

	public string? FirmwareVersion
	{
		get => Reader.FirmwareVersion;
		set
		{
			if (string.Equals(FirmwareVersion, value, StringComparison.Ordinal))
				return;

			Reader.FirmwareVersion = value;

			OnPropertyChanged(nameof(FirmwareVersion));
		}
	}

	public string? IPAddress
	{
		get => Reader.IPAddress;
		set
		{
			if (string.Equals(IPAddress, value, StringComparison.Ordinal))
				return;

			Reader.IPAddress = value;

			OnPropertyChanged(nameof(IPAddress));
		}
	}

	public string? Name
	{
		get => Reader.Name;
		set
		{
			if (string.Equals(Name, value, StringComparison.Ordinal))
				return;

			Reader.Name = value;

			OnPropertyChanged(nameof(Name));
		}
	}

	public string? Location
	{
		get => Reader.Location;
		set
		{
			if (string.Equals(Location, value, StringComparison.Ordinal))
				return;

			Reader.Location = value;

			OnPropertyChanged(nameof(Location));
		}
	}

	public bool IsDisabled
	{
		get => Reader.IsDisabled;
		set
		{
			if (IsDisabled == value)
				return;

			Reader.IsDisabled = value;

			OnPropertyChanged(nameof(IsDisabled));
		}
	}

	public string? SerialNumber
	{
		get => Reader.SerialNumber;
		set
		{
			if (string.Equals(SerialNumber, value, StringComparison.Ordinal))
				return;

			Reader.SerialNumber = value;

			OnPropertyChanged(nameof(SerialNumber));
		}
	}

	public DateTime? LastQCDate
	{
		get => Reader.LastQCDate;
		set
		{
			if (Nullable.Equals(LastQCDate, value))
				return;

			Reader.LastQCDate = value;

			OnPropertyChanged(nameof(LastQCDate));
		}
	}

	public DateTime? LastIdentityReadDate
	{
		get => Reader.LastIdentityReadDate;
		set
		{
			if (Nullable.Equals(LastIdentityReadDate, value))
				return;

			Reader.LastIdentityReadDate = value;

			OnPropertyChanged(nameof(LastIdentityReadDate));
		}
	}

	public bool IsVirtual
	{
		get => Reader.IsVirtual;
		set
		{
			if (IsVirtual == value)
				return;

			Reader.IsVirtual = value;

			OnPropertyChanged(nameof(IsVirtual));
		}
	}

	/// <summary>
	/// DbDownload shows 0, Saving shows 90 and Done shows 100. Every other stage, Inactive
	/// included, uses the formula below.
	/// </summary>
	public int IndividualProgress
	{
		get
		{
			if (Stage == ReaderSyncStage.DbDownload)
				return 0;
			if (Stage == ReaderSyncStage.Done)
				return 100;
			if (Stage == ReaderSyncStage.Saving)
				return 90;

			// Multiplying before the integer division keeps precision: Done 3 of New 12 gives 20 +
			// 240/12 = 40. When NewResults is 0 the divisor becomes 1.
			return 20 + DoneResults * 80 / Math.Max(1, NewResults);
		}
	}

	public ReaderStatus Status
	{
		get;
		private set
		{
			if (field == value)
				return;

			field = value;
			OnPropertyChanged(nameof(Status));
		}
	}

	/// <summary>
	/// The message is sent even when the stage is unchanged and the setter returned early.
	/// </summary>
	public void SetStage(ReaderSyncStage stage)
	{
		Stage = stage;

		_messenger.Send(new ReaderStatusChangedMessage(Reader.Id));
	}

	public void SetStatus(ReaderStatus status)
	{
		// Reader.IsDisabled is checked at call time, so a disabled reader is always shown as
		// Disabled. Changing IsDisabled later does not update Status until the next SetStatus
		// call.
		if (Reader.IsDisabled)
			Status = ReaderStatus.Disabled;
		else
			Status = status;

		_messenger.Send(new ReaderStatusChangedMessage(Reader.Id));
	}
}
