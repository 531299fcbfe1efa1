/*
 * Asks the user for a reader's password and checks it through the reader SFTP service; when it is
 * accepted, the password is stored encrypted and the dialog closes. ConnectReaderCommand takes the
 * RadPasswordBox, disables itself and runs the check on the thread pool. It then either raises
 * ErrorsChanged for ReaderStatus, or saves the reader through MediatR and closes the enclosing
 * RadWindow; either way the reader's view model receives the new status. Errors reach bindings
 * through INotifyDataErrorInfo. AVProReader and AVProReaderViewModel must be set before the
 * command runs.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Application.Handlers;
using RenteVik.Dalvevex.Application.Handlers.AVProReaders;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.Dalvevex.Infrastructure.Services;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading.Tasks;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class PasswordViewModel : ViewModelBase, IPasswordViewModel, ITransientDependency, INotifyDataErrorInfo
{
    private readonly IEncryptionService _encryptionService;
    private readonly IMediator _mediator;
    private readonly IReaderSftpServices _readerSftpServices;
    private string _maskedPassword;
    /// <summary>
    /// Result of the last password check; its setter is private, so only the connect flow changes
    /// it.
    /// </summary>
    private ReaderStatus _readerStatus;
    private AVProReaderViewModel _avProReaderViewModel;
    private AVProReader _avProReader;

    public string MaskedPassword
    {
        get => _maskedPassword;
        set
        {
            if (string.Equals(_maskedPassword, value, StringComparison.Ordinal))
            {
                return;
            }

            _maskedPassword = value;
            RaisePropertyChanged();
        }
    }

    public ReaderStatus ReaderStatus
    {
        get => _readerStatus;
        private set
        {
            if (_readerStatus == value)
            {
                return;
            }

            _readerStatus = value;
            RaisePropertyChanged();
        }
    }

    public AVProReaderViewModel AVProReaderViewModel
    {
        get => _avProReaderViewModel;
        set
        {
            if (Equals(_avProReaderViewModel, value))
            {
                return;
            }

            _avProReaderViewModel = value;
            RaisePropertyChanged();
        }
    }

    public AVProReader AVProReader
    {
        get => _avProReader;
        set
        {
            if (Equals(_avProReader, value))
            {
                return;
            }

            _avProReader = value;
            RaisePropertyChanged();
        }
    }

    /// <summary>
    /// Starts as true, so the command is enabled before the first attempt.
    /// </summary>
    private bool _canConnectReader = true;

    public PasswordViewModel(IEncryptionService encryptionService, IMediator mediator, IReaderSftpServices readerSftpServices)
    {
        _encryptionService = encryptionService;
        _mediator = mediator;
        _readerSftpServices = readerSftpServices;
        // CanReaderBeConnected mirrors CanConnectReader, so toggling that property enables or
        // disables the command.
        ConnectReaderCommand = new AsyncRelayCommand<RadPasswordBox>(ConnectReaderCommandAsync, CanReaderBeConnected);
    }

    public AsyncRelayCommand<RadPasswordBox> ConnectReaderCommand { get; }

    public bool CanConnectReader
    {
        get => _canConnectReader;
        set
        {
            if (_canConnectReader == value)
            {
                return;
            }

            _canConnectReader = value;
            RaisePropertyChanged();
            // Passes the CanExecute refresh to the UI thread, where the bound command source
            // listens.
            InvalidateCanExecuteCommands();
        }
    }
    private bool CanReaderBeConnected(object obj)
    {
        return CanConnectReader;
    }

    private void InvalidateCanExecuteCommands()
    {
        this.InvokeOnUIThread(() => ConnectReaderCommand?.NotifyCanExecuteChanged());
    }

    private async Task ConnectReaderCommandAsync(RadPasswordBox passwordBox)
    {
        // Disabling first blocks a second click while the check runs; clearing HasErrors hides the
        // previous message.
        CanConnectReader = false;
        HasErrors = false;

        MaskedPassword = passwordBox.Password;
        // Copied into a local so the background task uses the value read now.
        var password = MaskedPassword;

        await Task.Run(() =>
        {
            // Runs off the UI thread, so these property change notifications are raised from the
            // thread pool.
            ReaderStatus = _readerSftpServices.CheckReaderPassword(AVProReader, password);
            // Any status other than Available is an error, e.g. NoConnectionToReader or Disabled.
            HasErrors = ReaderStatus != ReaderStatus.Available;
        });

        try
        {
            if (HasErrors)
            {
                // Tells bindings to call GetErrors for ReaderStatus and show the matching message.
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(ReaderStatus)));
            }
            else
            {
                // Saved only after the check returned Available; the dialog closes only after the
                // save completes.
                await SaveReaderPassword(passwordBox.Password);

                // A box outside a RadWindow has no dialog to close.
                passwordBox.ParentOfType<RadWindow>()?.DialogResult = true;
                passwordBox.ParentOfType<RadWindow>()?.Close();
            }

            // Runs on both paths, so the reader's view model gets the status whether the check
            // passed or failed.
            AVProReaderViewModel.TrySetStatus(ReaderStatus, false);
        }
        finally
        {
            // Also after a failed save, so the command can run again.
            CanConnectReader = true;
            InvalidateCanExecuteCommands();
        }
    }

    private async Task SaveReaderPassword(string password)
    {
        // Encrypted with the reader's serial number as the second argument, then the whole reader
        // is saved through MediatR.
        AVProReader.Password = _encryptionService.Encrypt(password, AVProReader.SerialNumber);
        await _mediator.Send(new SaveAVProReaderRequest(AVProReader));
    }

    private bool _hasErrors;
    public bool HasErrors
    {
        get => _hasErrors;
        set
        {
            if (_hasErrors == value)
            {
                return;
            }

            _hasErrors = value;
            RaisePropertyChanged();
        }
    }

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

    public IEnumerable GetErrors(string propertyName)
    {
        var emptyErrors = Array.Empty<string>();
        // While there are no errors, every property gets this empty array rather than null.
        if (!HasErrors)
        {
            return emptyErrors;
        }

        if (propertyName == nameof(ReaderStatus))
        {
            switch (ReaderStatus)
            {
                case ReaderStatus.IncorrectPassword:
                    // An incorrect-password status with an empty box reports that the password
                    // can't be empty; otherwise it reports that the password is wrong.
                    return string.IsNullOrEmpty(MaskedPassword)
                        ? new[] { Localize.GetValue("Password_Validation_CantBeEmpty") }
                        : new[] { Localize.GetValue("Password_Validation_IncorrectPassword") };
                    
                case ReaderStatus.NoConnectionToReader:
                    return new[] { Localize.GetValue("Password_Validation_CantConnectToReader") };

                case ReaderStatus.Disabled:
                    return new[] { Localize.GetValue("Password_Validation_ReaderIsDisabled") };
            }
        }

        // Other statuses and other property names fall through to no errors.
        return emptyErrors;
    }
}
