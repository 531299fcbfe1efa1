/*
 * Code-behind for the backup settings view; it only builds the XAML content.
 */
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class BackupView : UserControl, IBackupView, ISingletonDependency
{
    public BackupView()
    {
        InitializeComponent();
    }
}
