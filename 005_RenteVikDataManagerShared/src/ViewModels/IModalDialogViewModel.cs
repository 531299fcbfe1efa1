using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// The texts are settable so one view model can serve different prompts. The commands are get-only.
/// </summary>
public interface IModalDialogViewModel : ITransientDependency
{
    // Label to display on form
    string Message { get; set; }
    
    // Text to display on buttons (can reflect specific actions)
    string ConfirmText { get; set; }
    string DenyText { get; set; }

    // Commands
    DelegateCommand ConfirmCommand { get; }
    DelegateCommand DenyCommand { get; }
}
