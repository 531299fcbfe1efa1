/*
 * Builds the header menu and keeps exactly one entry marked selected. GetHeaderMenuItems returns a
 * fresh five-entry list with TestResults selected, and UpdateSelectedItem moves the selection
 * within such a list in place.
 */
using System.Collections.Generic;
using System.Linq;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public class HeaderMenuItem
{
    public HeaderMenuType MenuType { get; set; }
    public bool IsSelected { get; set; }

    public static IList<HeaderMenuItem> GetHeaderMenuItems()
    {
        return new List<HeaderMenuItem>
        {
            new()
            {
                MenuType = HeaderMenuType.TestResults,
                IsSelected = true
            },
            new()
            {
                MenuType = HeaderMenuType.Dashboard,
                IsSelected = false
            },
            new()
            {
                MenuType = HeaderMenuType.Settings,
                IsSelected = false
            },
            new()
            {
                MenuType = HeaderMenuType.Help,
                IsSelected = false
            },
            new()
            {
                MenuType = HeaderMenuType.About,
                IsSelected = false
            }
        };
    }

    /// <summary>
    /// Only the first entry whose type matches is selected, and every entry of another type is
    /// cleared. If nothing matches, all entries end up unselected. Later duplicates of the matching
    /// type keep their old state.
    /// </summary>
    public static void UpdateSelectedItem(IList<HeaderMenuItem> headerMenuItems, HeaderMenuType menuType)
    {
        var item = headerMenuItems.FirstOrDefault(x => x.MenuType == menuType);
        if (item is not null)
        {
            item.IsSelected = true;
        }

        foreach (var i in headerMenuItems.Where(x => x.MenuType != menuType))
        {
            i.IsSelected = false;
        }
    }
}
