/*
 * Holds the user's display language and applies it across the UI. Construction installs a Telerik
 * localization manager, wires the language command, publishes the assembly version and hands the
 * instance to the app state. Running the command with a culture code stores it in CurrentLanguage.
 * Only when the code differs does it push the matching culture to the current thread,
 * WPFLocalizeExtension and Telerik. The per-language checked flags are bindable booleans that
 * raise change notifications, but this class never sets them.
 */
using CommunityToolkit.Mvvm.Input;
using RenteVik.DataManager.Launcher.Properties;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Interfaces;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Telerik.Windows.Controls;
using WPFLocalizeExtension.Engine;

namespace RenteVik.DataManager.Launcher.ViewModels
{
    public class LanguageViewModel : ViewModelBase, ILanguageViewModel, ITransientDependency
    {        
        public LanguageViewModel(IAppState appState, IVersionInfo versionInfo)
        {
            // Runs first so that the manager LoadLanguage later configures is the one backed by
            // TelerikResources.
            LoadTelerikResources();            
            SetLanguageCommand = new AsyncRelayCommand<string>(SetLanguageAsync!);                        
            versionInfo.Version = Assembly.GetExecutingAssembly().GetName().Version?.ToString(3);
            appState.Track(this);                     
        }

        private string? _currentLanguage;
        public string? CurrentLanguage
        {
            get => _currentLanguage;
            set
            {
                // The comparison is ordinal, so "de" and "DE" count as different, and assigning
                // the same code again raises no notification.
                if (string.Equals(_currentLanguage, value, StringComparison.Ordinal))
                    return;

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
                if (_isEnChecked == value)
                    return;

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
                if (_isDeChecked == value)
                    return;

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
                if (_isFrChecked == value)
                    return;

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
                if (_isEsChecked == value)
                    return;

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
                if (_isPtChecked == value)
                    return;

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
                if (_isRuChecked == value)
                    return;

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
                if (_isZhChecked == value)
                    return;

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
                if (_isHuChecked == value)
                    return;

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
                // Compares against the current value through the getter, so reassigning the same
                // command instance raises no notification.
                if (Equals(SetLanguageCommand, value))
                    return;
                _setLanguageCommand = value;
                RaisePropertyChanged(nameof(SetLanguageCommand));
            }
        }

        /// <summary>
        /// Task.Run moves SetLanguage onto a thread-pool thread, so the thread culture changes in
        /// LoadLanguage are applied on that thread. ConfigureAwait(false) means the continuation
        /// does not resume on the caller's context.
        /// </summary>
        private async Task SetLanguageAsync(string languageCode) => await Task.Run(() => SetLanguage(languageCode)).ConfigureAwait(false);

        private void SetLanguage(string languageCode)
        {
            // CurrentLanguage must already hold a value before the command runs. Selecting the
            // language that is already active returns without reloading.
            if (CurrentLanguage!.Equals(languageCode))
                return;
            
            CurrentLanguage = languageCode;
            LoadLanguage();
        }  
     
        public void LoadLanguage()
        {
            // The code must be a culture name such as "fr" or "pt-BR". The culture is built before
            // any of the assignments below.
            var culture = new CultureInfo(CurrentLanguage!);           
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // The WPFLocalizeExtension dictionary and the Telerik manager are both switched, so
            // XAML-localized text and Telerik control text follow the same culture.
            LocalizeDictionary.Instance.Culture = culture;
            LocalizationManager.Manager.Culture = culture;
            LocalizationManager.DefaultCulture = culture;
        }

        private static void LoadTelerikResources()
        {
            // Replaces the process-wide static manager, so every construction of this transient
            // view model installs a fresh manager backed by TelerikResources.
            LocalizationManager.Manager = new LocalizationManager()
                                          {
                                              ResourceManager = TelerikResources.ResourceManager
                                          };
        }        
    }
}
