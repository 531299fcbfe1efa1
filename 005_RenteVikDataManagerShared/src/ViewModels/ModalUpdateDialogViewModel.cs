/*
 * Same behaviour as ModalDialogViewModel; inherited ITransientDependency still marks it transient.
 */
namespace RenteVik.DataManager.Shared.ViewModels
{
    public class ModalUpdateDialogViewModel : ModalDialogViewModel, IModalUpdateDialogViewModel
    {

    }
}
