// Stand-in for WPFLocalizeExtension's LocalizeDictionary: the application-wide culture the UI texts follow.
using System.ComponentModel;
using System.Globalization;

namespace WPFLocalizeExtension.Engine;

public class LocalizeDictionary : INotifyPropertyChanged
{
    private CultureInfo _culture = CultureInfo.CurrentUICulture;

    public static LocalizeDictionary Instance { get; } = new();

    public event PropertyChangedEventHandler? PropertyChanged;

    public CultureInfo Culture
    {
        get => _culture;
        set
        {
            _culture = value ?? CultureInfo.InvariantCulture;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Culture)));
        }
    }
}
