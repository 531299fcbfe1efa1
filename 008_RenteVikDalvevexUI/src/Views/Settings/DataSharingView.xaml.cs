/*
 * Code-behind that splits the vertical space between a send-data card and a collect-data card
 * according to which of them are collapsed. Both cards' collapse-change handlers lead into one
 * sizing routine. That routine reads both collapse states each time, so the row heights always
 * match the current pair of states rather than only the card that changed.
 */
using System.Windows;
using System.Windows.Controls;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Themes.Layouts;

namespace RenteVik.Dalvevex.UI.Views.Settings;

public partial class DataSharingView : UserControl, IDataSharingView, ISingletonDependency
{
    public DataSharingView()
    {
        InitializeComponent();
    }

    private void SendDataCard_IsCollapsedChanged(object c, DependencyPropertyChangedEventArgs __)
    {
        AutoSizeCards(sendDataCollapsed: SendDataCard.IsCollapsed);
    }

    /// <summary>
    /// This passes the send card's state as well, because AutoSizeCards reads the collect card's
    /// state itself.
    /// </summary>
    private void CollectDataCard_IsCollapsedChanged(object c, DependencyPropertyChangedEventArgs __)
    {
        AutoSizeCards(sendDataCollapsed: SendDataCard.IsCollapsed);
    }

    /// <summary>
    /// A collapsed card gets an Auto row sized to its header, and expanded cards share the rest.
    /// For example, if send is expanded and collect is collapsed, send gets 1* and fills the space.
    /// If both are collapsed, both rows are Auto.
    /// </summary>
    private void AutoSizeCards(bool sendDataCollapsed)
    {
        if (sendDataCollapsed)
        {
            SendDataRow.Height = GridLength.Auto;
            CollectDataRow.Height = CollectDataCard.IsCollapsed ? GridLength.Auto : new GridLength(1, GridUnitType.Star);
        }
        else
        {
            if (CollectDataCard.IsCollapsed)
            {
                SendDataRow.Height = new GridLength(1, GridUnitType.Star);
                CollectDataRow.Height = GridLength.Auto;
            }
            else
            {
                // With both cards expanded, equal star weights give each half of the space.
                SendDataRow.Height = new GridLength(0.5, GridUnitType.Star);
                CollectDataRow.Height = new GridLength(0.5, GridUnitType.Star);
            }
        }
    }
}
