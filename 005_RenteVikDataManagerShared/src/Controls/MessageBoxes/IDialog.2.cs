using System.Windows;
using System.Windows.Controls;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

/// <summary>
///     Composing interface for dialogs.
/// </summary>
/// <remarks>
///     A dialog should be a class inheriting <see cref="UserControl" /> and implementing this interface.
/// </remarks>
public interface IDialog
{
    /// <summary>
    ///     Indicates the result for the dialog.
    /// </summary>
    MessageBoxResult Result { get; set; }

    /// <summary>
    ///     Used to initialize UI inside of a control.
    /// </summary>
    void InitializeComponent();
}
