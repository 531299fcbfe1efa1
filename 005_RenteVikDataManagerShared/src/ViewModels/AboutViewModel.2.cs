/*
 * Backs the About popup. It exposes the app name, the version from IVersionInfo and two feature
 * flags. It also offers commands that open two bundled RTF documents and close the popup. The
 * flags are fetched in the background, started from the constructor. They read false until those
 * checks finish. Their setters then raise change notifications so bound views update.
 */
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.FeatureManagement;
using RenteVik.DataManager.Shared.Core.Version;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using Telerik.Windows.Controls;

namespace RenteVik.DataManager.Shared.ViewModels;

public class AboutViewModel : ViewModelBase, IAboutViewModel, ITransientDependency
{
    private readonly IFeatureManager _featureManager;

    public static string AppName => "RenteVik Data Manager";

    private string softwareVersion;
    /// <summary>
    /// The setter raises PropertyChanged only when the value actually changes.
    /// </summary>
    public string SoftwareVersion
    {
        get { return softwareVersion; }
        set
        {
            if (softwareVersion == value)
                return;

            softwareVersion = value;
            RaisePropertyChanged(nameof(SoftwareVersion));
        }
    }

    private bool isDalvevex;
    public bool IsDalvevex
    {
        get { return isDalvevex; }
        private set
        {
            if (isDalvevex == value) { return; }
            isDalvevex = value;
            RaisePropertyChanged(nameof(IsDalvevex));
        }
    }

    private bool isCytoquant;
    public bool IsCytoquant
    {
        get { return isCytoquant; }
        private set
        {
            if (isCytoquant == value) { return; }
            isCytoquant = value;
            RaisePropertyChanged(nameof(IsCytoquant));
        }
    }

    private const string EndUserLicenceFileName = "EULA.rtf";
    private const string ThirdPartySoftwareFileName = "RenteVik-3rd_party_software.rtf";
    public DelegateCommand EndUserLicenceCommand { get; }
    public DelegateCommand ThirdPartySoftwareCommand { get; }

    public DelegateCommand CloseCommand { get; }

    public AboutViewModel(
        IFeatureManager featureManager,
        IFileService fileService,
        IVersionInfo versionInfo)
    {
        _featureManager = featureManager;
        CloseCommand = new DelegateCommand(ClosePopup);

        // Both commands ignore their parameter and ask the file service to open a fixed file name.
        EndUserLicenceCommand = new DelegateCommand(_ => fileService.TryOpen(EndUserLicenceFileName));
        ThirdPartySoftwareCommand = new DelegateCommand(_ => fileService.TryOpen(ThirdPartySoftwareFileName));
        SoftwareVersion = versionInfo.Version;

        // Not awaited, so the constructor returns before either flag is known, and the flags are
        // set from a pool thread.
        Task.Run(async () => await GetFeatures()).ConfigureAwait(false);
    }

    private async Task GetFeatures()
    {
        // Flags are checked one after the other; IsCytoquant is queried only once the Dalvevex
        // check completes.
        IsDalvevex = await _featureManager.IsEnabledAsync("Dalvevex");
        IsCytoquant = await _featureManager.IsEnabledAsync("Cytoquant");
    }

    /// <summary>
    /// Expects an element inside the popup; anything else, or an element with no RadWindow
    /// ancestor, closes nothing.
    /// </summary>
    private void ClosePopup(object view)
    {
        (view as DependencyObject)?.GetVisualParent<RadWindow>()?.Close();
    }
}
