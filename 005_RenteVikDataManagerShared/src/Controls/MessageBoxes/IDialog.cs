/*
 * Contract for a dialog exposing its MessageBoxResult and component initialization.
 */
using System.Windows;

namespace RenteVik.DataManager.Shared.Controls.MessageBoxes;

public interface IDialog
{
    MessageBoxResult Result { get; set; }

    void InitializeComponent();
}
