/*
 * Holds the selected language code and applies it as the culture of the current thread, the WPF
 * localization dictionary and Telerik's localization manager. Choosing a language through
 * SetLanguageCommand stores the code and then calls LoadLanguage. LoadLanguage is public, so code
 * that sets CurrentLanguage directly must call it for the change to take effect. The constructor
 * installs Telerik's resource manager first and then registers the instance with the app state.
 */
using System;
using System.Globalization;
using System.Threading;
using CommunityToolkit.Mvvm.Input;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Properties;
using Telerik.Windows.Controls;
using WPFLocalizeExtension.Engine;

namespace RenteVik.Cytoquant.UI.ViewModels;

public class LanguageViewModel : ViewModelBase, ILanguageViewModel, ITransientDependency
{
    private string currentLanguage;
    /// <summary>
    /// Get the current langauge culture.
    /// </summary>
    public string CurrentLanguage
    {
        get => currentLanguage;
        set
        {
            if (string.Equals(currentLanguage, value, StringComparison.Ordinal))
            {
                return;
            }

            currentLanguage = value;
            RaisePropertyChanged(nameof(CurrentLanguage));
        }
    }

    // Check if English on GUI is checked.
    private bool isEnChecked;

    public bool IsEnChecked
    {
        get => isEnChecked;
        set
        {
            if (isEnChecked == value)
            {
                return;
            }

            isEnChecked = value;
            RaisePropertyChanged(nameof(IsEnChecked));
        }
    }

    private RelayCommand<string> setLanguageCommand;
    public RelayCommand<string> SetLanguageCommand
    {
        get => setLanguageCommand;
        set
        {
            if (Equals(SetLanguageCommand, value))
                return;
            setLanguageCommand = value;
            RaisePropertyChanged(nameof(SetLanguageCommand));
        }
    }

    public LanguageViewModel(IAppState appState)
    {
        LoadTelerikResources();

        SetLanguageCommand = new RelayCommand<string>(SetLanguage);
        appState.Track(this);
    }

    /// <summary>
    /// Sets the language to the selected one.
    /// Does nothing if the language is already the current one.
    /// </summary>
    /// <param name="languageCode"></param>
    private void SetLanguage(string languageCode)
    {
        // Skips reapplying a culture when the code is already current; the comparison is ordinal,
        // like the one in the CurrentLanguage setter.
        if (CurrentLanguage.Equals(languageCode))
            return;

        CurrentLanguage = languageCode;
        LoadLanguage();
    }

    /// <summary>
    /// Loads in the current language.
    /// </summary>
    public void LoadLanguage()
    {
        // A name that is not a known culture makes the CultureInfo constructor throw, and only the
        // calling thread's cultures change here.
        var culture = new CultureInfo(CurrentLanguage);

        Thread.CurrentThread.CurrentCulture = culture;
        Thread.CurrentThread.CurrentUICulture = culture;
        LocalizeDictionary.Instance.Culture = culture;
        LocalizationManager.Manager.Culture = culture;
        LocalizationManager.DefaultCulture = culture;
    }

    private static void LoadTelerikResources()
    {
        // Each construction replaces the global Telerik manager, and LoadLanguage sets the culture
        // on whichever manager is installed, so this must run before any LoadLanguage call.
        LocalizationManager.Manager = new LocalizationManager
        {
            ResourceManager = TelerikResources.ResourceManager
        };
    }
}
