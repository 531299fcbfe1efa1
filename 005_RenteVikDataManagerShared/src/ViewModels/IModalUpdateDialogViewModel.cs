namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// Registration of the ModalUpdateDialog view model; it adds nothing to IModalDialogViewModel.
/// </summary>
public interface IModalUpdateDialogViewModel : IModalDialogViewModel
{
}
