/*
 * Inherits ModalDialogViewModel unchanged, adding only the IModalErrorDialogViewModel interface.
 */
namespace RenteVik.DataManager.Shared.ViewModels
{
    public class ModalErrorDialogViewModel : ModalDialogViewModel, IModalErrorDialogViewModel
    {

    }
}
