using System.Windows.Controls;
using Telerik.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class AcceptanceThresholdsView : UserControl, IAcceptanceThresholdsView, ISingletonDependency
{
    public AcceptanceThresholdsView(IAppState appState)
    {
        InitializeComponent();
        // Handed to the app state once, at construction of this singleton view.
        appState.Track(this);
    }
}
