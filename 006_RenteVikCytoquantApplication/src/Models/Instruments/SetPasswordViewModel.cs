/*
 * Holds the input for entering a device password: the instrument it targets, the typed and masked
 * password texts, and the last connection error. Each setter raises a property-changed
 * notification only when its value changes, and validation is left to the error-notifying base.
 */
using System;
using FluentValidation;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

public class SetPasswordViewModel : ErrorNotifyingBase<SetPasswordViewModel>
{
	private string _password;
	private IInstrumentViewModel _device;
	private string _maskedPassword;
	private DeviceErrors _connectionError;
	
	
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
	
	
	public IInstrumentViewModel Device
	{
		get => _device;
		set
		{
			// The same instance assigned again is ignored, and a different object raises a
			// notification unless its Equals says otherwise.
			if (Equals(_device, value))
				return;
			
			_device = value; 
			NotifyPropertyChanged(cn.Device);
		}
	}
	
	
	public string MaskedPassword
	{
		get => _maskedPassword;
		set
		{
			if (string.Equals(_maskedPassword, value, StringComparison.Ordinal))
				return;
			
			_maskedPassword = value; 
			NotifyPropertyChanged(cn.MaskedPassword);
		}
	}

	
	public DeviceErrors ConnectionError
	{
		get => _connectionError;
		set
		{
			if (_connectionError == value)
				return;
			
			_connectionError = value; 
			NotifyPropertyChanged(cn.ConnectionError);
		}
	}


	/// <summary>
	/// Only the device is set here; the password texts start null and the connection error at its
	/// default value.
	/// </summary>
	public SetPasswordViewModel(IInstrumentViewModel model, IValidator<SetPasswordViewModel> validator) : base(validator)
	{
		Device = model;
	}
}
