/*
 * Holds the bindable state of one instrument: identity, firmware, password, status, plans, users
 * and the times of its last operations, copied from an Instrument entity at construction. Every
 * setter ignores a value equal to the current one, and otherwise stores it and raises a
 * property-changed notification. Two status fields cooperate: each change of BackgroundStatus is
 * mirrored into Status unless Status is Disabled, which pins Status until it is set directly. The
 * class is abstract, and the validator passes to the error-notifying base.
 */
using System;
using System.Collections.ObjectModel;
using FluentValidation;
using RenteVik.Cytoquant.Domain.Entities.Instruments;

namespace RenteVik.Cytoquant.Application.Models.Instruments; 

public abstract class InstrumentViewModel : ErrorNotifyingBase<InstrumentViewModel>, IInstrumentViewModel
{
	private Guid _id;
	private string _name;
	private string _hardwareId;
	/// <summary>
	/// Status is what callers see, while _backgroundStatus keeps the latest background value even
	/// while Status is pinned to Disabled.
	/// </summary>
	private DeviceState _status;
	private DeviceState _backgroundStatus;
	private DateTime? _lastDownload;
	private string _firmware;
	private bool _isDisabled;
	private string _password;
	private bool _isDownloading;
	private DateTime? _lastQc;
	private bool? _lastQcResult;
	private DateTime? _lastBackup;
	private DateTime? _lastRestore;
	private DateTime? _lastDeleteResults;
	private DateTime? _lastDeleteSettings;
	private DateTime? _lastPassword;
	private DateTime? _lastSettings;
	private DateTime? _lastSync;
	private ObservableCollection<ExtendedDevicePlanModel> _plans;
	private ObservableCollection<ExtendedDeviceUserModel> _users;
	
	
	public Guid Id
	{
		get => _id;
		set
		{
			if (_id == value)
				return;
			
			_id = value; 
			NotifyPropertyChanged(cn.Id);
		}
	}
        
	
	public string Name
	{
		get => _name;
		set
		{
			// The comparison is ordinal, so a change in letter case alone counts as a new name and
			// is notified.
			if (string.Equals(_name, value, StringComparison.Ordinal))
				return;
			
			_name = value; 
			NotifyPropertyChanged(cn.Name);
		}
	}
        
	
	public string HardwareId
	{
		get => _hardwareId;
		set
		{
			if (string.Equals(_hardwareId, value, StringComparison.Ordinal))
				return;
			
			_hardwareId = value; 
			NotifyPropertyChanged(cn.HardwareId);
		}
	}
        
	
	public DeviceState Status
	{
		get => _status;
		set
		{
			if (_status == value)
				return;
			
			_status = value; 
			// IsAwaitingPassword is computed from Status, so bindings to it are refreshed here as
			// well.
			NotifyPropertyChanged(cn.IsAwaitingPassword);
			NotifyPropertyChanged(cn.Status);
		}
	}


	public DeviceState BackgroundStatus
	{
		get => _backgroundStatus;
		set
		{
			if (_backgroundStatus == value)
				return;
			
			_backgroundStatus = value; 
			NotifyPropertyChanged(cn.BackgroundStatus);

			// For example, a background change to PasswordRequired makes Status PasswordRequired
			// and IsAwaitingPassword true, but a Disabled Status stays Disabled and only
			// BackgroundStatus changes.
			if (Status != DeviceState.Disabled) 
				Status = _backgroundStatus;
		}
	}
        
	
	public DateTime? LastDownload
	{
		get => _lastDownload;
		set
		{
			// Nullable comparison is lifted: two nulls count as equal, while null against a date
			// counts as a change.
			if (LastDownload == value)
				return;
			
			_lastDownload = value; 
			NotifyPropertyChanged(cn.LastDownload);
		}
	}
        
	
	public string Firmware
	{
		get => _firmware;
		set
		{
			if (string.Equals(_firmware, value, StringComparison.Ordinal))
				return;
			
			_firmware = value; 
			NotifyPropertyChanged(cn.Firmware);
		}
	}
        
	
	public bool IsDisabled
	{
		get => _isDisabled;
		// Changing this flag does not touch Status; only the constructor maps IsDisabled onto
		// Status.
		set
		{
			if (_isDisabled == value)
				return;
			
			_isDisabled = value; 
			NotifyPropertyChanged(cn.IsDisabled); 
		}
	}


	public string Password
	{
		get => _password;
		set
		{
			if (string.Equals(_password, value, StringComparison.Ordinal))
				return;
			
			_password = value; 
			NotifyPropertyChanged(cn.Password);
		}
	}


	public bool IsDownloading
	{
		get => _isDownloading;
		set
		{
			if (_isDownloading == value)
				return;
			
			_isDownloading = value; 
			NotifyPropertyChanged(cn.IsDownloading);
		}
	}


	public DateTime? LastQc
	{
		get => _lastQc;
		set
		{
			if (LastQc == value)
				return;
			
			_lastQc = value; 
			NotifyPropertyChanged(cn.LastQc);
		}
	}
        
	
	public bool? LastQcResult
	{
		get => _lastQcResult;
		set
		{
			// All three states are distinct here, so going from null to false is a change and is
			// notified.
			if (LastQcResult == value)
				return;
			
			_lastQcResult = value; 
			NotifyPropertyChanged(cn.LastQcResult); 
		}
	}


	public DateTime? LastBackup
	{
		get => _lastBackup;
		set
		{
			if (LastBackup == value)
				return;
			
			_lastBackup = value; 
			NotifyPropertyChanged(cn.LastBackup);
		}
	}


	public DateTime? LastRestore
	{
		get => _lastRestore;
		set
		{
			if (LastRestore == value)
				return;
			
			_lastRestore = value; 
			NotifyPropertyChanged(cn.LastRestore); 
		}
	}


	public DateTime? LastDeleteResults
	{
		get => _lastDeleteResults;
		set
		{
			if (LastDeleteResults == value)
				return;
			
			_lastDeleteResults = value; 
			NotifyPropertyChanged(cn.LastDeleteResults);
		}
	}


	public DateTime? LastDeleteSettings
	{
		get => _lastDeleteSettings;
		set
		{
			if (LastDeleteSettings == value)
				return;
			
			_lastDeleteSettings = value; 
			NotifyPropertyChanged(cn.LastDeleteSettings);
		}
	}
        
	
	public DateTime? LastPassword
	{
		get => _lastPassword;
		set
		{
			if (LastPassword == value)
				return;
			
			_lastPassword = value; 
			NotifyPropertyChanged(cn.LastPassword); 
		}
	}
        
	
	public DateTime? LastSettings
	{
		get => _lastSettings;
		set
		{
			if (LastSettings == value)
				return;
			
			_lastSettings = value; 
			NotifyPropertyChanged(cn.LastSettings);
		}
	}
        
	
	public DateTime? LastSync
	{
		get => _lastSync;
		set
		{
			if (LastSync == value)
				return;
			
			_lastSync = value; 
			NotifyPropertyChanged(cn.LastSync);
		}
	}
	
	
	/// <summary>
	/// True only for PasswordRequired; it has no field and is refreshed through the Status setter.
	/// </summary>
	public bool IsAwaitingPassword => Status == DeviceState.PasswordRequired;
	
	
	public ObservableCollection<ExtendedDevicePlanModel> Plans
	{
		get => _plans;
		set
		{
			// ObservableCollection compares by reference, so assigning another collection with the
			// same items still notifies, while edits inside the collection are announced by the
			// collection itself, not here.
			if (Equals(Plans, value))
				return;
			
			_plans = value; 
			NotifyPropertyChanged(cn.Plans);
		}
	}


	public ObservableCollection<ExtendedDeviceUserModel> Users
	{
		get => _users;
		set
		{
			if (Equals(Users, value))
				return;
			
			_users = value; 
			NotifyPropertyChanged(cn.Users);
		}
	}


	/// <summary>
	/// Values go through the setters, so a notification is raised wherever a value differs from its
	/// field's default; Status, Plans and Users are not read from the entity.
	/// </summary>
	protected InstrumentViewModel(Instrument instrument, IValidator<InstrumentViewModel> validator) : base(validator) 
	{
		Id = instrument.Id;
		Name = instrument.Name;
		HardwareId = instrument.HardwareId;
		LastDownload = instrument.LastDownload;
		Firmware = instrument.Firmware;
		IsDisabled = instrument.IsDisabled;
		Password = instrument.Password;
		LastQc = instrument.LastQc;
		LastQcResult = instrument.LastQcResult;
		LastBackup = instrument.LastBackup;
		LastRestore = instrument.LastRestore;
		LastDeleteResults = instrument.LastDeleteResults;
		LastDeleteSettings = instrument.LastDeleteSettings;
		LastPassword = instrument.LastPassword;
		LastSettings = instrument.LastSettings;
		LastSync = instrument.LastSync;
		
		// This runs after IsDisabled is copied: BackgroundStatus leaves Status at Disconnected,
		// and a disabled instrument then has Status overridden to Disabled, which later background
		// changes leave alone.
		BackgroundStatus = DeviceState.Disconnected;
		if (IsDisabled) 
			Status = DeviceState.Disabled;
	}
}
