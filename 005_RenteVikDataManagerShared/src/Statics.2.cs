/*
 * Builds absolute paths to the image files under the application base directory once, in the
 * static constructor, before the class is first used.
 */
using System;
using RenteVik.DataManager.Shared.Services.ActiveWindow;

namespace RenteVik.DataManager.Shared;

public static class Statics 
{
    public static string Image { get; set; }
    public static string ReorderOrderVectorIcon { get; set; }
    public static string ErrorIcon { get; set; }
    public static string ThreeDotsIcon { get; set; }

    static Statics()
    {
        // Plain concatenation assumes BaseDirectory ends with a separator, giving base +
        // "Images\app_logo.png".
        var basePath = AppDomain.CurrentDomain.BaseDirectory;
        Image = basePath + $@"Images\app_logo.png";
        ReorderOrderVectorIcon = basePath + $@"Images\Vector.png";
        ErrorIcon = basePath + $@"Images\exclamation.png";
        ThreeDotsIcon = basePath + $@"Images\threeDots.png";
    }
}
