/*
 * Computes absolute image paths once, in the static constructor, by appending file names under an
 * Images folder to the application base directory.
 */
namespace RenteVik.DataManager.Shared
{
    public static class Statics
    {
        public static string Image { get; set; }

        public static string ReorderOrderVectorIcon { get; set; }

        public static string ErrorIcon { get; set; }

        public static string ThreeDotsIcon { get; set; }

        static Statics()
        {
            // BaseDirectory normally ends in a separator, so concatenation yields e.g.
            // <base>\Images\Vector.png.
            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Image = baseDirectory + "Images\\app_logo.png";
            ReorderOrderVectorIcon = baseDirectory + "Images\\Vector.png";
            ErrorIcon = baseDirectory + "Images\\exclamation.png";
            ThreeDotsIcon = baseDirectory + "Images\\threeDots.png";
        }
    }
}
