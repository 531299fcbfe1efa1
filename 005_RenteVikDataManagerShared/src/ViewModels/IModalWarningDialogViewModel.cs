namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// Registration of the ModalWarningDialog view model; it adds nothing to IModalDialogViewModel.
/// </summary>
public interface IModalWarningDialogViewModel : IModalDialogViewModel
{
}
