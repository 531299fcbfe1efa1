/*
 * Holds the user's language choice and applies it as the culture for the calling thread, the WPF
 * localization dictionary and the Telerik control localization. The constructor first installs a
 * Telerik LocalizationManager backed by TelerikResources, then creates the command, whose string
 * parameter is a culture code. Running the command with a new code stores it in CurrentLanguage
 * and calls LoadLanguage at once. LoadLanguage is also public, so a stored language can be applied
 * without the command. The per-language check flags only hold and report bound values; this class
 * does not set them itself.
 */
using CommunityToolkit.Mvvm.Input;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Properties;
using System;
using System.Globalization;
using System.Threading;
using Telerik.Windows.Controls;
using WPFLocalizeExtension.Engine;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class LanguageViewModel : ViewModelBase, ILanguageViewModel, ITransientDependency
{
    /// <summary>
    /// Culture code such as "de" or "en-US", passed straight to the CultureInfo constructor by
    /// LoadLanguage.
    /// </summary>
    private string _currentLanguage;
    private bool _isEnChecked;
    private bool _isDeChecked;
    private bool _isFrChecked;
    private bool _isEsChecked;
    private bool _isPtChecked;
    private bool _isRuChecked;
    private bool _isZhChecked;
    private bool _isHuChecked;
    private RelayCommand<string> _setLanguageCommand;

    public string CurrentLanguage
    {
        get => _currentLanguage;
        set
        {
            // The comparison is ordinal, so "de" and "DE" count as different values and both raise
            // a change.
            if (string.Equals(_currentLanguage, value, StringComparison.Ordinal))
            {
                return;
            }

            _currentLanguage = value;
            RaisePropertyChanged();
        }
    }

    public bool IsEnChecked
    {
        get => _isEnChecked;
        set
        {
            if (_isEnChecked == value)
            {
                return;
            }

            _isEnChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsDeChecked
    {
        get => _isDeChecked;
        set
        {
            if (_isDeChecked == value)
            {
                return;
            }

            _isDeChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsFrChecked
    {
        get => _isFrChecked;
        set
        {
            if (_isFrChecked == value)
            {
                return;
            }

            _isFrChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsEsChecked
    {
        get => _isEsChecked;
        set
        {
            if (_isEsChecked == value)
            {
                return;
            }

            _isEsChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsPtChecked
    {
        get => _isPtChecked;
        set
        {
            if (_isPtChecked == value)
            {
                return;
            }

            _isPtChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsRuChecked
    {
        get => _isRuChecked;
        set
        {
            if (_isRuChecked == value)
            {
                return;
            }

            _isRuChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsZhChecked
    {
        get => _isZhChecked;
        set
        {
            if (_isZhChecked == value)
            {
                return;
            }

            _isZhChecked = value;
            RaisePropertyChanged();
        }
    }

    public bool IsHuChecked
    {
        get => _isHuChecked;
        set
        {
            if (_isHuChecked == value)
            {
                return;
            }

            _isHuChecked = value;
            RaisePropertyChanged();
        }
    }

    public RelayCommand<string> SetLanguageCommand
    {
        get => _setLanguageCommand;
        set
        {
            if (Equals(SetLanguageCommand, value))
            {
                return;
            }

            _setLanguageCommand = value;
            RaisePropertyChanged();
        }
    }

    public LanguageViewModel(IAppState appState)
    {
        // Must run before any LoadLanguage call, because LoadLanguage sets the culture on the
        // manager installed here.
        LoadTelerikResources();
        SetLanguageCommand = new RelayCommand<string>(SetLanguage);

        // Registers this instance with the application state service once the command exists.
        appState.Track(this);
    }

    private void SetLanguage(string languageCode)
    {
        // Choosing the language already active does nothing. E.g. with "en" current, the command
        // with "de" stores "de" and reapplies all cultures, while a second "de" returns here.
        if (CurrentLanguage.Equals(languageCode))
        {
            return;
        }

        CurrentLanguage = languageCode;
        LoadLanguage();
    }

    public void LoadLanguage()
    {
        // set the RadControls
        var culture = new CultureInfo(CurrentLanguage);
        // Only the calling thread is switched; other threads keep their own culture.
        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
        LocalizeDictionary.Instance.Culture = culture;

        // Both the running manager and the default culture for Telerik controls get the new
        // culture.
        LocalizationManager.Manager.Culture = culture;
        LocalizationManager.DefaultCulture = culture;
    }

    private static void LoadTelerikResources()
    {
        // Replaces the global manager; a culture set on the previous manager is not copied to it
        // here.
        LocalizationManager.Manager = new LocalizationManager
        {
            ResourceManager = TelerikResources.ResourceManager
        };
    }
}
