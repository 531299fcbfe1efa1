using System.Windows.Controls.Primitives;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.Core.Extensions;

public static class UserControlExtension
{
    /// <summary>
    /// Closes the nearest Popup ancestor (a grid column's filter popup) and does nothing when the
    /// control isn't inside one.
    /// </summary>
    public static void ClosePopup(this UserControl userControl)
    {
        var popup = userControl.ParentOfType<Popup>();
        if (popup != null) popup.IsOpen = false;
    }
}
