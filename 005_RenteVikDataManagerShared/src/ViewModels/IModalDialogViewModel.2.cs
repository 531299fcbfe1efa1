/*
 * A transient view model contract exposing confirm and deny commands plus the message and captions
 * that the dialog constructors assign.
 */
using Telerik.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.ViewModels;

public interface IModalDialogViewModel : ITransientDependency
{
    DelegateCommand ConfirmCommand {
        get;
    }

    DelegateCommand DenyCommand {
        get;
    }

    string Message {
        get; set;
    }

    string ConfirmText {
        get; set;
    }

    string DenyText {
        get; set;
    }
}
