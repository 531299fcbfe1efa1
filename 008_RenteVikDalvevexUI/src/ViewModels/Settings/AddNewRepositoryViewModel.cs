/*
 * Runs a two-step dialog for registering a repository folder. Initialize must run first: it fixes
 * the source flag and header and stores the two step messages. Next asks the sync service to add
 * the chosen path. If the folder is not yet a repository, Next reveals a second step where Add
 * initializes it under the entered Name. Either command closes the hosting RadWindow with a true
 * DialogResult on success. Any other failure is shown as a modal error dialog sent through the
 * mediator.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using RenteVik.DataManager.Shared.UserFeedback;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <inheritdoc cref="IAddNewRepositoryViewModel"/>
public class AddNewRepositoryViewModel : ViewModelBase, IAddNewRepositoryViewModel, ITransientDependency
{
    private readonly IDialogService _dialogService;
    private readonly IMediator _mediator;
    private readonly IRepositorySyncService _repositorySyncService;
    /// <summary>
    /// Message for the first step. Initialize sets it, and Back restores it after the second step
    /// was shown.
    /// </summary>
    private string _addMessage;
    /// <summary>
    /// Message that replaces the first one once Next finds the folder is not a repository.
    /// </summary>
    private string _initializationMessage;
    #region Properties

    /// <summary>
    /// Only Initialize sets this. It is passed to both AddRepository and InitializeRepository.
    /// </summary>
    private bool isSource;
    private string header;
    private string message;
    private string name;
    private string repositoryPath;
    /// <summary>
    /// Set by Next when the path is not a repository, and cleared by Back.
    /// </summary>
    private bool isSecondStepVisible;

    public bool IsSource
    {
        get => isSource;
        private set { if (isSource == value) return; isSource = value; RaisePropertyChanged(nameof(IsSource)); }
    }

    public string Header
    {
        get => header;
        // Each setter here returns early when the value is unchanged, compared ordinally for
        // strings, so no change notification is raised for repeated assignments.
        set { if (string.Equals(header, value, StringComparison.Ordinal)) return; header = value; RaisePropertyChanged(nameof(Header)); }
    }

    public string Message
    {
        get => message;
        private set { if (string.Equals(message, value, StringComparison.Ordinal)) return; message = value; RaisePropertyChanged(nameof(Message)); }
    }

    public string Name
    {
        get => name;
        set { if (string.Equals(name, value, StringComparison.Ordinal)) return; name = value; RaisePropertyChanged(nameof(Name)); }
    }

    public string RepositoryPath
    {
        get => repositoryPath;
        set { if (string.Equals(repositoryPath, value, StringComparison.Ordinal)) return; repositoryPath = value; RaisePropertyChanged(nameof(RepositoryPath)); }
    }

    public bool IsSecondStepVisible
    {
        get => isSecondStepVisible;
        set { if (isSecondStepVisible == value) return; isSecondStepVisible = value; RaisePropertyChanged(nameof(IsSecondStepVisible)); }
    }

    #endregion

    #region Commands

    /// <summary>
    /// The async commands take the password box itself. The password is read from it when the
    /// command runs, and the box is used to find the window to close.
    /// </summary>
    public AsyncRelayCommand<RadPasswordBox> NextCommand { get; }
    public AsyncRelayCommand<RadPasswordBox> AddCommand { get; }
    public RelayCommand BackCommand { get; }
    public RelayCommand SetLinkCommand { get; }

    #endregion

    public AddNewRepositoryViewModel(IDialogService dialogService, IMediator mediator, IRepositorySyncService repositorySyncService)
    {
        _dialogService = dialogService;
        _mediator = mediator;
        _repositorySyncService = repositorySyncService;
        
        NextCommand = new AsyncRelayCommand<RadPasswordBox>(Next);
        AddCommand = new AsyncRelayCommand<RadPasswordBox>(Add);
        BackCommand = new RelayCommand(Back);
        SetLinkCommand = new RelayCommand(SetLink);
    }

    /// <inheritdoc cref="IAddNewRepositoryViewModel.Initialize"/>
    public void Initialize(bool isSource, string header, string message, string initializationMessage)
    {
        // Message starts as the add message, so the dialog always opens on the first-step text.
        IsSource = isSource;
        Header = header;
        _addMessage = message;
        _initializationMessage = initializationMessage;
        Message = _addMessage;
    }

    private void Back()
    {
        IsSecondStepVisible = false;
        Message = _addMessage;
    }

    private async Task Next(RadPasswordBox passwordBox)
    {
        // try adding
        var addResult = await _repositorySyncService.AddRepository(RepositoryPath, passwordBox.Password, IsSource);

        // if we got an error, show it to the user if needed
        if (addResult.HasFailures)
        {
            // Only the first failure counts. Its CustomState is expected to hold an
            // AddRepositoryErrors value.
            var error = (AddRepositoryErrors)addResult.Failures.First().CustomState!;

            // This case is not treated as an error. It moves the user to the second step, where
            // Add can initialize the folder under a name.
            if (error == AddRepositoryErrors.NotARepositoryError)
            {
                IsSecondStepVisible = true;
                Message = _initializationMessage;
            }
            else
            {
                await DiplayErrorMessage(error);
            }
        }
        else
        {
            // The enclosing RadWindow is found by walking up from the password box. Setting
            // DialogResult to true tells the opener the repository was added.
            var parentWindow = passwordBox.ParentOfType<RadWindow>();

            parentWindow.DialogResult = true;
            parentWindow?.Close();
        }
    }

    private async Task Add(RadPasswordBox passwordBox)
    {
        // Uses the same path, password and source flag as Next, plus the Name entered on the
        // second step. A missing name surfaces as RepositoryNameIsRequired.
        var initResult = await _repositorySyncService.InitializeRepository(RepositoryPath, passwordBox.Password, IsSource, Name);

        if (initResult.HasFailures)
        {
            var error = (AddRepositoryErrors)initResult.Failures.First().CustomState!;
            await DiplayErrorMessage(error);
        }
        else
        {
            var parentWindow = passwordBox.ParentOfType<RadWindow>();
            parentWindow.DialogResult = true;
            parentWindow?.Close();
        }
    }

    private void SetLink()
    {
        // The folder dialog opens at the main root path. RepositoryPath changes only when the
        // dialog reports a selection, so cancelling keeps the current path.
        var pathToSet = FilePathUtilities.GetMainRootPath();
        if (_dialogService.TryOpenFolderDialog(ref pathToSet))
        {
            RepositoryPath = pathToSet;
        }
    }

    /// <summary>
    /// Maps each error to its resource message and title with an OK button, then awaits the modal
    /// dialog request through the mediator. NoFailure, or any value without a case, shows nothing.
    /// </summary>
    private async Task DiplayErrorMessage(AddRepositoryErrors repositoryError)
    {
        switch (repositoryError)
        {
            case AddRepositoryErrors.PathNullError:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_RepositoryNotDefinedMessage, Properties.Resources.ErrorMessage_RepositoryNotDefinedTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.PasswordError:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_RepositoryPasswordProtectedMessage, Properties.Resources.ErrorMessage_RepositoryPasswordProtectedTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.PathError:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_PathNullMessage, Properties.Resources.ErrorMessage_PathNullTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.AlreadyRepositoryError:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_AlreadyRepositoryMessage, Properties.Resources.ErrorMessage_AlreadyRepositoryTitle, Properties.Resources.General_Ok));
                break;
            // Next handles this value itself, so this dialog appears only when the error comes
            // from Add.
            case AddRepositoryErrors.NotARepositoryError:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_InitializationMessage, Properties.Resources.ErrorMessage_InitializationTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.PathDoesNotExist:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_PathDoesNotExistMessage, Properties.Resources.ErrorMessage_PathDoesNotExistTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.RepositoryNameIsRequired:
                await _mediator.Send(new ModalErrorDialogRequest(Properties.Resources.ErrorMessage_RepositoryNameIsRequiredMessage, Properties.Resources.ErrorMessage_RepositoryNameIsRequiredTitle, Properties.Resources.General_Ok));
                break;
            case AddRepositoryErrors.NoFailure:
                break;
        }
    }
}
