namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// Registration of the ModalErrorDialog view model; it adds nothing to IModalDialogViewModel.
/// </summary>
public interface IModalErrorDialogViewModel : IModalDialogViewModel
{
}
