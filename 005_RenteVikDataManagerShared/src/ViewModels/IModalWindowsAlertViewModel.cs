namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// Registration of the ModalWindowsAlert view model; it adds nothing to IModalDialogViewModel.
/// </summary>
public interface IModalWindowsAlertViewModel : IModalDialogViewModel
{
}
