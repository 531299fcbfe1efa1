using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Polly;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Infrastructure.Services;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Services.DialogService;
using Telerik.Windows.Controls;
using AVProReader = RenteVik.Dalvevex.Domain.Entities.AVProReader;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// Dialog logic for entering a reader's password. The password is checked against the reader, then
/// stored encrypted, and the dialog closes only when the check succeeds.
/// </summary>
public class PasswordViewModel : ErrorViewModelBase, IPasswordViewModel, ITransientDependency
{
	private readonly IEncryptionService _encryptionService;
	private readonly IReaderSftpServices _readerSftpServices;
	private readonly IReportManager _reportManager;
	
	public string MaskedPassword
    {
        get => _maskedPassword;
        set
        {
            if (string.Equals(_maskedPassword, value, StringComparison.Ordinal)) return;
            _maskedPassword = value;
            RaisePropertyChanged(nameof(MaskedPassword));
        }
    }
    
    public ReaderStatus ReaderStatus
    {
        get => _readerStatus;
        private set
        {
            if (_readerStatus == value) return;
            _readerStatus = value;
            RaisePropertyChanged(nameof(ReaderStatus));
        }
    }
    
    public ExtendedReader Reader
    {
        get => _reader;
        set
        {
            if (Equals(_reader, value))
                return;
            _reader = value;
            RaisePropertyChanged(nameof(Reader));
        }
    }
    
    private bool _canConnectReader = true;
    
    public PasswordViewModel(
	    IEncryptionService encryptionService, 
	    IReaderSftpServices readerSftpServices, 
	    IReportManager reportManager
	    )
	{
		_encryptionService = encryptionService;
		_readerSftpServices = readerSftpServices;
		_reportManager = reportManager;
		
		// The command is only enabled while CanConnectReader is true, so a second check cannot
		// start while one is still running.
		ConnectReaderCommand = new AsyncRelayCommand<RadPasswordBox>(ConnectReaderCommandAsync, CanReaderBeConnected);
		
		// Validation messages for ReaderStatus come from ValidateReaderStatus.
		ErrorsByPropertyName.Add(nameof(ReaderStatus), ValidateReaderStatus);
	}

    public AsyncRelayCommand<RadPasswordBox> ConnectReaderCommand { get; }
    
    public bool CanConnectReader
    {
        get => _canConnectReader;
        set
        {
            if(_canConnectReader == value) return;
            _canConnectReader = value;
            RaisePropertyChanged(nameof(CanConnectReader));
            // CanExecute is only re-queried when notified. Without this, the button would not
            // follow CanConnectReader.
            InvalidateCanExecuteCommands();
        }
    }

    private bool CanReaderBeConnected(object obj) => CanConnectReader;

    private void InvalidateCanExecuteCommands()
    {
        this.InvokeOnUIThread(() =>
        {
            ConnectReaderCommand?.NotifyCanExecuteChanged();
        });
    }
    
    private async Task ConnectReaderCommandAsync(RadPasswordBox passwordBox)
    {
	    // Blocks repeated clicks until the check and save below have finished.
	    CanConnectReader = false;
	    
	    // The box is a control, so its password is read here, on the UI thread.
	    var password = passwordBox.Password;

	    // Pass the password to the view model and validate the connection
	    await Task.Run(() =>
	    {
		    // Runs on a worker thread so the dialog stays responsive while the reader is
		    // contacted.
		    MaskedPassword = password;
		    // Check the reader status (including trying to connect)
		    ReaderStatus = _readerSftpServices.CheckReaderPassword(Reader, password);
		    // Add errors to the validation, if any
		    SetHasErrors(ReaderStatus != ReaderStatus.Online);
	    });

	    try
	    {
		    // If the password is successful, save it to the encrypted reader
		    if (!HasErrors)
		    {
			    await SaveReaderPassword(password);
			    // Close the dialog on success only
			    var window = passwordBox.ParentOfType<RadWindow>();
			    window?.DialogResult = true;
			    window?.Close();
		    }
		    else
		    {
			    // Notify UI the ReaderStatus changed and we should refresh bindings
			    InvokeErrorsChanged(nameof(ReaderStatus));
		    }
	    
		    // Reflect reader status in the flyout list
		    Reader.SetStatus(ReaderStatus);
	    }
	    finally
	    {
		    // Allow user to do actions again, also after a failed save
		    CanConnectReader = true;
		    InvalidateCanExecuteCommands();
	    }
    }
    
    private async Task SaveReaderPassword(string password)
    {
        // The serial number is passed to the encryption, so the stored value is tied to this
        // reader.
        Reader.Reader.Password = _encryptionService.Encrypt(password, Reader.Reader.SerialNumber);
        await _reportManager.UpdateReadersPassword([Reader.Reader]);
    }
    
    /// <summary>
    /// Maps the status to localized messages. PasswordRequired with an empty password reports a
    /// missing password rather than a wrong one. Online and any other status produce no error.
    /// </summary>
    public string[] ValidateReaderStatus() => ReaderStatus switch
    {
        ReaderStatus.PasswordRequired => [string.IsNullOrEmpty(MaskedPassword) ? "Password_Validation_CantBeEmpty".GetValue() : "Password_Validation_IncorrectPassword".GetValue()],
        ReaderStatus.NotConnected => ["Password_Validation_CantConnectToReader".GetValue()],
        ReaderStatus.Disabled => ["Password_Validation_ReaderIsDisabled".GetValue()],
        _ => []
    };
    
    private string _maskedPassword;
    private ReaderStatus _readerStatus;
    private ExtendedReader _reader;
}
