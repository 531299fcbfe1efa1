/*
 * Lets the user switch the application's display language at run time. SetLanguageCommand passes a
 * culture code to SetLanguage, which stores it in CurrentLanguage, applies that culture through
 * LoadLanguage and then broadcasts a LanguageChangedMessage on the injected messenger.
 * LoadLanguage reads only CurrentLanguage, so callers can also use it to reapply the stored code
 * without going through the command. During construction the Telerik localization manager is
 * swapped for one backed by the shared Telerik resources, so later culture changes land on that
 * instance. The IsXxChecked flags only store a value and raise change notifications; nothing here
 * sets them.
 */
using System;
using System.Globalization;
using System.Threading;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using RenteVik.Dalvevex.Application.Messages;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using WPFLocalizeExtension.Engine;
using Localize = RenteVik.DataManager.Shared.Core.Helpers.Localize;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public class LanguageViewModel : ViewModelBase, ILanguageViewModel, ITransientDependency
{
    private string _currentLanguage = null!;
    private bool _isEnChecked;
    private bool _isDeChecked;
    private bool _isFrChecked;
    private bool _isEsChecked;
    private bool _isPtChecked;
    private bool _isRuChecked;
    private bool _isZhChecked;
    private bool _isHuChecked;
    private RelayCommand<string> _setLanguageCommand = null!;

    private readonly IMessenger _messenger;

    public string CurrentLanguage
    {
        get { return _currentLanguage; }
        set
        {
            // Ordinal comparison, so assigning the same code again raises no change notification.
            if (string.Equals(_currentLanguage, value, StringComparison.Ordinal)) return;
            _currentLanguage = value;
            RaisePropertyChanged(nameof(CurrentLanguage));
        }
    }

    public bool IsEnChecked
    {
        get { return _isEnChecked; }
        set
        {
            if (_isEnChecked == value) return;
            _isEnChecked = value;
            RaisePropertyChanged(nameof(IsEnChecked));
        }
    }

    public bool IsDeChecked
    {
        get { return _isDeChecked; }
        set
        {
            if (_isDeChecked == value) return;
            _isDeChecked = value;
            RaisePropertyChanged(nameof(IsDeChecked));
        }
    }

    public bool IsFrChecked
    {
        get { return _isFrChecked; }
        set
        {
            if (_isFrChecked == value) return;
            _isFrChecked = value;
            RaisePropertyChanged(nameof(IsFrChecked));
        }
    }

    public bool IsEsChecked
    {
        get { return _isEsChecked; }
        set
        {
            if (_isEsChecked == value) return;
            _isEsChecked = value;
            RaisePropertyChanged(nameof(IsEsChecked));
        }
    }

    public bool IsPtChecked
    {
        get { return _isPtChecked; }
        set
        {
            if (_isPtChecked == value) return;
            _isPtChecked = value;
            RaisePropertyChanged(nameof(IsPtChecked));
        }
    }

    public bool IsRuChecked
    {
        get { return _isRuChecked; }
        set
        {
            if (_isRuChecked == value) return;
            _isRuChecked = value;
            RaisePropertyChanged(nameof(IsRuChecked));
        }
    }

    public bool IsZhChecked
    {
        get { return _isZhChecked; }
        set
        {
            if (_isZhChecked == value) return;
            _isZhChecked = value;
            RaisePropertyChanged(nameof(IsZhChecked));
        }
    }

    public bool IsHuChecked
    {
        get { return _isHuChecked; }
        set
        {
            if (_isHuChecked == value) return;
            _isHuChecked = value;
            RaisePropertyChanged(nameof(IsHuChecked));
        }
    }

    public RelayCommand<string> SetLanguageCommand
    {
        get { return _setLanguageCommand; }
        set
        {
            if (Equals(_setLanguageCommand, value)) return;
            _setLanguageCommand = value;
            RaisePropertyChanged(nameof(SetLanguageCommand));
        }
    }

    public LanguageViewModel(IAppState appState, IMessenger messenger)
    {
        _messenger = messenger;

        // LoadLanguage sets the culture on whatever LocalizationManager.Manager holds at that
        // moment, so the manager is replaced here first; a later replacement would drop a culture
        // already set.
        LoadTelerikResources();
        SetLanguageCommand = new RelayCommand<string>(SetLanguage!);
        appState.Track(this);
    }

    /// <summary>
    /// Returns early for the current code, so choosing the active language neither resets cultures
    /// nor sends a message. CurrentLanguage is updated before LoadLanguage because LoadLanguage
    /// reads it. The message is sent last, so receivers already see the new culture.
    /// </summary>
    private void SetLanguage(string languageCode)
    {
        if (CurrentLanguage.Equals(languageCode))
            return;

        CurrentLanguage = languageCode;
        LoadLanguage();
        _messenger.Send(new LanguageChangedMessage());
    }

    /// <summary>
    /// Builds one CultureInfo from CurrentLanguage; a name .NET does not recognise makes the
    /// constructor throw before any culture changes. Only the calling thread's cultures change, and
    /// WPFLocalizeExtension and both the Telerik manager and its static default all receive the
    /// same instance.
    /// </summary>
    public void LoadLanguage()
    {
        var cultureInfo = new CultureInfo(CurrentLanguage);
        Thread.CurrentThread.CurrentCulture = cultureInfo;
        Thread.CurrentThread.CurrentUICulture = cultureInfo;
        LocalizeDictionary.Instance.Culture = cultureInfo;
        LocalizationManager.Manager.Culture = cultureInfo;
        LocalizationManager.DefaultCulture = cultureInfo;
    }

    private static void LoadTelerikResources()
    {
        LocalizationManager.Manager = new LocalizationManager
        {
            ResourceManager = DataManager.Shared.Properties.TelerikResources.ResourceManager
        };
    }
}
