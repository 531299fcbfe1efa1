/*
 * Keeps the chosen language code and applies it as a culture everywhere the UI reads one. The
 * constructor first installs a Telerik LocalizationManager backed by TelerikResources, then
 * creates SetLanguageCommand, writes the three-part assembly version into versionInfo and hands
 * itself to appState. The command runs SetLanguage on a thread-pool thread. SetLanguage ignores a
 * code equal to the current one and otherwise stores it and calls LoadLanguage, which App also
 * calls directly at startup. The eight Is…Checked flags are plain notifying properties.
 */
using CommunityToolkit.Mvvm.Input;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Interfaces;
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using WPFLocalizeExtension.Engine;
using T = RenteVik.DataManager.Launcher.Properties.TelerikResources;

namespace RenteVik.DataManager.Launcher.ViewModels;

public class LanguageViewModel : ViewModelBase,
    ILanguageViewModel,
    ITransientDependency
{
    private string _currentLanguage;
    public string CurrentLanguage
    {
        get => _currentLanguage;
        set
        {
            // Ordinal comparison, so "de" and "DE" count as different, and an unchanged value
            // raises no PropertyChanged.
            if (string.Equals(_currentLanguage, value, StringComparison.Ordinal)) { return; }
            _currentLanguage = value;
            RaisePropertyChanged(nameof(CurrentLanguage));
        }
    }

    private bool _isEnChecked;
    public bool IsEnChecked
    {
        get => _isEnChecked;
        set
        {
            if (_isEnChecked == value) { return; }
            _isEnChecked = value;
            RaisePropertyChanged(nameof(IsEnChecked));
        }
    }

    private bool _isDeChecked;
    public bool IsDeChecked
    {
        get => _isDeChecked;
        set
        {
            if (_isDeChecked == value) { return; }
            _isDeChecked = value;
            RaisePropertyChanged(nameof(IsDeChecked));
        }
    }

    private bool _isFrChecked;
    public bool IsFrChecked
    {
        get => _isFrChecked;
        set
        {
            if (_isFrChecked == value) { return; }
            _isFrChecked = value;
            RaisePropertyChanged(nameof(IsFrChecked));
        }
    }

    private bool _isEsChecked;
    public bool IsEsChecked
    {
        get => _isEsChecked;
        set
        {
            if (_isEsChecked == value) { return; }
            _isEsChecked = value;
            RaisePropertyChanged(nameof(IsEsChecked));
        }
    }

    private bool _isPtChecked;
    public bool IsPtChecked
    {
        get => _isPtChecked;
        set
        {
            if (_isPtChecked == value) { return; }
            _isPtChecked = value;
            RaisePropertyChanged(nameof(IsPtChecked));
        }
    }

    private bool _isRuChecked;
    public bool IsRuChecked
    {
        get => _isRuChecked;
        set
        {
            if (_isRuChecked == value) { return; }
            _isRuChecked = value;
            RaisePropertyChanged(nameof(IsRuChecked));
        }
    }

    private bool _isZhChecked;
    public bool IsZhChecked
    {
        get => _isZhChecked;
        set
        {
            if (_isZhChecked == value) { return; }
            _isZhChecked = value;
            RaisePropertyChanged(nameof(IsZhChecked));
        }
    }

    private bool _isHuChecked;
    public bool IsHuChecked
    {
        get => _isHuChecked;
        set
        {
            if (_isHuChecked == value) { return; }
            _isHuChecked = value;
            RaisePropertyChanged(nameof(IsHuChecked));
        }
    }

    private AsyncRelayCommand<string> _setLanguageCommand;
    public AsyncRelayCommand<string> SetLanguageCommand
    {
        get => _setLanguageCommand;
        set
        {
            if (Equals(_setLanguageCommand, value)) { return; }
            _setLanguageCommand = value;
            RaisePropertyChanged(nameof(SetLanguageCommand));
        }
    }

    public LanguageViewModel(IAppState appState, IVersionInfo versionInfo)
    {
        // Must run before LoadLanguage, which sets Culture on whatever LocalizationManager.Manager
        // currently is.
        LoadTelerikResources();
        SetLanguageCommand = new AsyncRelayCommand<string>(SetLanguageAsync);
        versionInfo.Version = Assembly.GetExecutingAssembly().GetName().Version?.ToString(3);
        appState.Track(this);
    }

    private async Task SetLanguageAsync(string languageCode)
    {
        // ConfigureAwait(false) means the code after the await is not posted back to the caller's
        // synchronization context.
        await Task.Run(() => SetLanguage(languageCode)).ConfigureAwait(false);
    }

    private void SetLanguage(string languageCode)
    {
        // Throws if CurrentLanguage is still null; an equal code returns without reloading the
        // cultures.
        if (CurrentLanguage.Equals(languageCode)) { return; }
        CurrentLanguage = languageCode;
        LoadLanguage();
    }

    public void LoadLanguage()
    {
        // CurrentLanguage must hold a culture name such as "de"; null makes this constructor
        // throw, and an unknown name throws CultureNotFoundException.
        var cultureInfo = new CultureInfo(CurrentLanguage);
        Thread.CurrentThread.CurrentCulture = cultureInfo;
        Thread.CurrentThread.CurrentUICulture = cultureInfo;

        // Sets the culture for WPFLocalizeExtension bindings, then for Telerik controls, both on
        // the current manager and as its default.
        LocalizeDictionary.Instance.Culture = cultureInfo;
        LocalizationManager.Manager.Culture = cultureInfo;
        LocalizationManager.DefaultCulture = cultureInfo;
    }

    private static void LoadTelerikResources()
    {
        // Manager is static, so every new instance replaces the shared manager and resets Telerik
        // to TelerikResources.
        LocalizationManager.Manager = new LocalizationManager
        {
            ResourceManager = T.ResourceManager
        };
    }
}
