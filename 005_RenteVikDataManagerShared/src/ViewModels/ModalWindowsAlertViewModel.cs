/*
 * Adds no members; all dialog logic comes from ModalDialogViewModel.
 */
namespace RenteVik.DataManager.Shared.ViewModels
{
    public class ModalWindowsAlertViewModel : ModalDialogViewModel, IModalWindowsAlertViewModel
    {

    }
}
