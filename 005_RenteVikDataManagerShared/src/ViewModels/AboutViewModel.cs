/*
 * Backs the About popup. It exposes the app name, the version from IVersionInfo and two feature
 * flags read from IFeatureManager. Its commands open the licence and third-party documents, open a
 * training web page and close the popup. File and web commands delegate to IFileService, and the
 * flags load asynchronously after construction.
 */
using System.Windows;
using Microsoft.FeatureManagement;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.ViewModels;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.ViewModels
{
    public class AboutViewModel : ViewModelBase, IAboutViewModel, ITransientDependency
    {
        /// <summary>
        /// Relative names handed unchanged to fileService.TryOpen by the licence and third-party
        /// commands.
        /// </summary>
        private const string EndUserLicenceFileName = "EULA.rtf";
        private const string ThirdPartySoftwareFileName = "RenteVik-3rd_party_software.rtf";
        /// <summary>
        /// Opened by TrainingResourcesCommand through fileService.TryOpenWebSite.
        /// </summary>
        private const string TrainingResourcesPath = "https://www.rentevik.example/en/library/knowledge?tx_news_pi1%5BoverwriteDemand%5D%5Bcategories%5D=6&cHash=420000e57abf2fa355b438964e840400";
        private readonly IFeatureManager _featureManager;
        private string _softwareVersion;
        private bool _isDalvevex;
        private bool _isCytoquant;

        public static string AppName => "RenteVik Data Manager";

        public string SoftwareVersion
        {
            get => _softwareVersion;
            set
            {
                // Ordinal comparison skips the PropertyChanged event when the same version string
                // is assigned again.
                if (string.Equals(_softwareVersion, value, StringComparison.Ordinal))
                {
                    return;
                }

                _softwareVersion = value;
                RaisePropertyChanged(nameof(SoftwareVersion));
            }
        }

        public bool IsDalvevex
        {
            get => _isDalvevex;
            // Private setters mean only GetFeatures changes the flags; each real change raises
            // PropertyChanged once.
            private set
            {
                if (_isDalvevex == value)
                {
                    return;
                }

                _isDalvevex = value;
                RaisePropertyChanged(nameof(IsDalvevex));
            }
        }

        public bool IsCytoquant
        {
            get => _isCytoquant;
            private set
            {
                if (_isCytoquant == value)
                {
                    return;
                }

                _isCytoquant = value;
                RaisePropertyChanged(nameof(IsCytoquant));
            }
        }

        public DelegateCommand EndUserLicenceCommand { get; }

        public DelegateCommand ThirdPartySoftwareCommand { get; }

        public DelegateCommand TrainingResourcesCommand { get; }

        public DelegateCommand CloseCommand { get; }

        /// <summary>
        /// fileService is not kept in a field; each command lambda captures it instead.
        /// </summary>
        public AboutViewModel(
            IFeatureManager featureManager,
            IFileService fileService,
            IVersionInfo versionInfo)
        {
            _featureManager = featureManager;
            // ClosePopup receives the command parameter, expected to be a view inside the
            // RadWindow.
            CloseCommand = new DelegateCommand(ClosePopup);

            EndUserLicenceCommand = new DelegateCommand(
                _ =>
                {
                    fileService.TryOpen(EndUserLicenceFileName);
                });

            ThirdPartySoftwareCommand = new DelegateCommand(
                _ =>
                {
                    fileService.TryOpen(ThirdPartySoftwareFileName);
                });

            TrainingResourcesCommand = new DelegateCommand(
                _ =>
                {
                    fileService.TryOpenWebSite(TrainingResourcesPath);
                });

            // Goes through the setter, so bindings are notified unless Version is null, which
            // equals the initial null field.
            SoftwareVersion = versionInfo.Version;

            // Flags are read in the background so the constructor does not wait. IsDalvevex and
            // IsCytoquant start false and raise PropertyChanged once read.
            Task.Run(async () =>
            {
                await GetFeatures();
            }).ConfigureAwait(false);
        }

        /// <summary>
        /// Flags are read one after another; IsCytoquant is queried only after IsDalvevex has been
        /// set.
        /// </summary>
        private async Task GetFeatures()
        {
            IsDalvevex = await _featureManager.IsEnabledAsync("Dalvevex");
            IsCytoquant = await _featureManager.IsEnabledAsync("Cytoquant");
        }

        /// <summary>
        /// Closes nothing when the parameter is not a DependencyObject or GetVisualParent returns
        /// no RadWindow.
        /// </summary>
        private void ClosePopup(object? view)
        {
            (view as DependencyObject)?.GetVisualParent<RadWindow>()?.Close();
        }
    }
}
