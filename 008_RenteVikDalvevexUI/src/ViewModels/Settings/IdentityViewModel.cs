using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Helpers;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.Domain.Entities.Reader;
using RenteVik.Dalvevex.Infrastructure.Services;
using RenteVik.Dalvevex.Infrastructure.ReaderCommunication.Helpers;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// View model for editing a reader's identity (name and location).
/// </summary>
public class IdentityViewModel : ViewModelBase, IIdentityViewModel, INotifyDataErrorInfo, ITransientDependency
{
    #region Services

    private readonly IReaderSftpServices _readerSftpServices;
    private readonly IReportManager _reportManager;

    #endregion

    #region Properties

    private DataManager.Shared.Domain.Entities.Enums.ReaderStatus _readerStatus;

    /// <summary>
    /// Status applied to the reader after a successful update.
    /// </summary>
    public DataManager.Shared.Domain.Entities.Enums.ReaderStatus ReaderStatus
    {
        get => _readerStatus;
        private set
        {
            if (_readerStatus == value) return;
            _readerStatus = value;
            RaisePropertyChanged(nameof(ReaderStatus));
        }
    }

    private ExtendedReader _reader;

    /// <summary>
    /// <see cref="AVProReader"/> to be modified.
    /// </summary>
    public ExtendedReader Reader
    {
        get => _reader;
        set
        {
            if (Equals(_reader, value)) return;
            _reader = value;
            RaisePropertyChanged(nameof(Reader));
            // Assigning a reader loads its current name and location into the editable fields.
            // Both value and value.Reader must be non-null.
            Name = value.Reader.Name;
            Location = value.Reader.Location;
        }
    }

    private string _name;

    /// <summary>
    /// <see cref="AVProReader.Name"/> to be modified.
    /// </summary>
    public string Name
    {
        get => _name;
        set
        {
            // The comparison is ordinal, so a change of letter case alone still counts as an edit.
            if (string.Equals(_name, value, StringComparison.Ordinal)) return;
            _name = value;
            RaisePropertyChanged(nameof(Name));
        }
    }

    private string _location;

    /// <summary>
    /// <see cref="AVProReader.Location"/> to be modified.
    /// </summary>
    public string Location
    {
        get => _location;
        set
        {
            if (string.Equals(_location, value, StringComparison.Ordinal)) return;
            _location = value;
            RaisePropertyChanged(nameof(Location));
        }
    }

    private string _message;

    /// <summary>
    /// Status message.
    /// </summary>
    public string Message
    {
        get => _message;
        set
        {
            if (string.Equals(_message, value, StringComparison.Ordinal)) return;
            _message = value;
            RaisePropertyChanged(nameof(Message));
        }
    }

    #endregion

    #region Ctor

    /// <summary>
    /// Starts as true so the update command is available before the first attempt.
    /// </summary>
    private bool _canConnectReader = true;

    /// <summary>
    /// ViewModel responsible for managing reader identity settings and mutations to the UI.
    /// </summary>
    public IdentityViewModel(IReaderSftpServices readerSftpServices, IReportManager reportManager)
    {
        _readerSftpServices = readerSftpServices;
        _reportManager = reportManager;
        // CanExecute follows CanConnectReader, so the button is disabled while an upload is in
        // progress.
        UpdateReaderCommand = new AsyncRelayCommand<RadWatermarkTextBox>(EditReaderCommandAsync,
            CanReaderBeConnected);
    }

    #endregion

    #region Commands

    /// <summary>
    /// Command for updating the reader.
    /// </summary>
    public AsyncRelayCommand<RadWatermarkTextBox> UpdateReaderCommand { get; }


    /// <summary>
    /// Determines if the reader can be connected.
    /// </summary>
    public bool CanConnectReader
    {
        get => _canConnectReader;
        set
        {
            if (_canConnectReader == value) return;
            _canConnectReader = value;
            RaisePropertyChanged(nameof(CanConnectReader));

            // Notify that the command's CanExecute state has changed
            InvalidateCanExecuteCommands();
        }
    }

    /// <summary>
    /// Determines whether the reader update command can execute.
    /// </summary>
    private bool CanReaderBeConnected(object obj)
    {
        return CanConnectReader;
    }

    /// <summary>
    /// Ensures UI-bound commands are refreshed for CanExecute state.
    /// </summary>
    private void InvalidateCanExecuteCommands()
    {
        // The CanExecuteChanged notification reaches WPF controls, so it is raised on the UI
        // thread.
        this.InvokeOnUIThread(() =>
        {
            // Notify that the commands' CanExecute state has changed
            UpdateReaderCommand?.NotifyCanExecuteChanged();
        });
    }

    /// <summary>
    /// Asynchronously updates the reader's name and location, manages UI state, and saves to the database.
    /// </summary>
    private async Task EditReaderCommandAsync(RadWatermarkTextBox box)
    {
        // Blocks a second submit until this attempt finishes.
        CanConnectReader = false;
        // Clears the previous failure so that the outcome reflects only this attempt.
        HasErrors = false;
        var bundle = new ReaderIdentityBundle
        {
            Name = Name,
            Location = Location
        };

        try
        {
            // The device is updated first. Any exception it throws is turned into the upload error
            // state, not propagated.
            _readerSftpServices.UploadIdentityBundleToReader(Reader.Reader, bundle);
        }
        catch (Exception)
        {
            HasErrors = true;
        }

        try
        {
            if (HasErrors)
            {
                // GetErrors attaches the upload failure to ReaderStatus, so only controls bound to
                // that property show it.
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(ReaderStatus)));
            }
            else
            {
                // The database is written only after the device accepted the bundle.
                await SaveReaderIdentity(Name, Location);
                // The reader took its identity, so it can be synced again.
                ReaderStatus = DataManager.Shared.Domain.Entities.Enums.ReaderStatus.Verified;
                var window = box.ParentOfType<RadWindow>();
                Reader.SetStatus(ReaderStatus);
                window?.DialogResult = true;
                window?.Close();
            }
        }
        finally
        {
            // Reached after an upload failure, a successful save and a failed one.
            CanConnectReader = true;
            InvalidateCanExecuteCommands();
        }
    }

    /// <summary>
    /// Saves the reader identity to the database.
    /// </summary>
    private async Task SaveReaderIdentity(string name, string location)
    {
        // Only the serial number, name, location and read time are set on this new object. The
        // serial number is copied from the edited reader, and the time is local.
        var newReader = new AVProReader
        {
            SerialNumber = Reader.Reader.SerialNumber,
            Name = name,
            Location = location,
            LastIdentityReadDate = DateTime.Now
        };
        await _reportManager.UpdateReadersIdentityData(new List<AVProReader> { newReader });
    }

    #endregion

    #region INotifyDataErrorInfo

    private bool _hasErrors;

    public bool HasErrors
    {
        get => _hasErrors;
        set
        {
            if (_hasErrors == value) return;
            _hasErrors = value;
            RaisePropertyChanged(nameof(HasErrors));
        }
    }

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

    public IEnumerable GetErrors(string propertyName)
    {
        var errorsList = Array.Empty<string>();
        // With no error, every property name gets an empty list.
        if (!HasErrors)
            return errorsList;

        // ReaderStatus is the only property that ever carries an error.
        if (propertyName == nameof(ReaderStatus))
        {
            errorsList = [Localize.GetValue("Identity_Upload_Failed")];
        }

        return errorsList;
    }

    #endregion
}
