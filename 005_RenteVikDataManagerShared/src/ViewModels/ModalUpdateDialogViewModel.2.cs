/*
 * Update-dialog view model reusing all ModalDialogViewModel behaviour unchanged.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.ViewModels;

public class ModalUpdateDialogViewModel : ModalDialogViewModel, IModalUpdateDialogViewModel
{

}
