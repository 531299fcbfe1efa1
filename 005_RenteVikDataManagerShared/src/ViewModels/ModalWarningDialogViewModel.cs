/*
 * Identical to ModalDialogViewModel apart from also implementing IModalWarningDialogViewModel.
 */
namespace RenteVik.DataManager.Shared.ViewModels
{
    public class ModalWarningDialogViewModel : ModalDialogViewModel, IModalWarningDialogViewModel
    {

    }
}
