/*
 * Sets up one Jot tracker that saves and restores UI state for the launcher and its Dalvevex and
 * Cytoquant modules: window position and size, grid layouts, column visibility, language choice,
 * LIMS export options and dialog locations. The constructor registers an id and a set of tracked
 * properties with defaults for each type. Callers then pass instances to Track, Apply,
 * ApplyDefaults, Save or SaveAll, and each of these hands the instance straight to the tracker.
 * Many ids end with the assembly's file version, so those settings start again from their defaults
 * after a version change, while ids without the version carry over. Some ids are used by more than
 * one type, so those types read and write under the same key.
 */
using System.IO;
using System.Windows;
using Jot;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Settings;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.Dalvevex.UI.Views.Settings;
using RenteVik.Cytoquant.UI.ViewModels;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Launcher.ViewModels;
using RenteVik.DataManager.Shared.Core;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using DialogService = RenteVik.DataManager.Shared.Services.DialogService.DialogService;

namespace RenteVik.DataManager.Launcher.Core;

/// <summary>
/// Every Configure call runs in the constructor, so each type is registered before any caller can
/// pass an instance to Track or Apply.
/// </summary>
public class AppState : IAppState, ISingletonDependency
{
    /// <summary>
    /// The single tracker that every configuration below registers with and that every public
    /// method calls into.
    /// </summary>
    private readonly Tracker _tracker;
    /// <summary>
    /// File version of the executing assembly, appended to most ids so that stored state is kept
    /// per version.
    /// </summary>
    private readonly string? _appVersion;

    public AppState()
    {
        _tracker = new Tracker();
        _appVersion = ExecutingAssembly.FileVersion;

        ConfigureWindow();
        ConfigureMeasurementViewModel();
        ConfigureLanguageViewModel();
        ConfigureReportViewModel();
        ConfigureDialogService();
        
        // Dalvevex
        ConfigureDalvevexLanguageViewModel();
        // The launcher, Dalvevex and Cytoquant LanguageViewModel types all use the id
        // "LanguageSettings_" plus the version, so a language chosen in one is stored where the
        // others read it.
        ConfigureDalvevexHomeViewContainerViewModel();
        ConfigureDalvevexHomeViewContainer();
        ConfigureDalvevexLimsViewModel();
        ConfigureDalvevexReadersViewModel();
        ConfigureDalvevexReadersView();

        // Cytoquant
        ConfigureCytoquantLanguageViewModel();
        ConfigureCytoquantMeasurementsView();
        ConfigureCytoquantLocationsView();
        ConfigureCytoquantLimsViewModel();
        ConfigureCytoquantInstruments();
        ConfigureCytoquantDeviceDetails();
        ConfigureCytoquantOperatorsView();
        ConfigureCytoquantTestPlansView();
    }

    private void ConfigureCytoquantLimsViewModel()
    {
        // The LIMS_export folder under the app data path is the default export path.
        // CreateDirectory does nothing if the folder already exists, so repeating this call is
        // harmless.
        var path = Path.Combine(FilePathUtilities.ConstructAppDataPath(false), "LIMS_export");
        Directory.CreateDirectory(path);

        // Dalvevex's LimsViewModel uses the same "LimsSettings" id, so an id change here should
        // be weighed against that one.
        _tracker.Configure<Cytoquant.UI.ViewModels.LimsViewModel>()
            .Id(_ => "LimsSettings")
            .Property<bool>(p => p.IsExportAutomatic, true)
            .Property<string>(p => p.ExportPath, path)
            .Property<bool>(p => p.IsXML, false)
            .Property<bool>(p => p.IsCSV, true);
    }

    private void ConfigureLanguageViewModel()
    {
        // Of the eight language flags, only IsEnChecked defaults to true, which matches the
        // "en-UK" default for CurrentLanguage. The other flags fall back to false.
        _tracker.Configure<ViewModels.LanguageViewModel>()
            .Id(_ => $"LanguageSettings_{_appVersion}")
            .Property<string>(p => p.CurrentLanguage, "en-UK")
            .Property<bool>(p => p.IsEnChecked, true)
            .Property<bool>(p => p.IsDeChecked)
            .Property<bool>(p => p.IsFrChecked)
            .Property<bool>(p => p.IsEsChecked)
            .Property<bool>(p => p.IsPtChecked)
            .Property<bool>(p => p.IsRuChecked)
            .Property<bool>(p => p.IsZhChecked)
            .Property<bool>(p => p.IsHuChecked);
    }
    
    private void ConfigureReportViewModel()
    {
        // ImagePath is tracked with null as its default.
        _tracker.Configure<ReportViewModel>()
            .Id(_ => $"ReportSettings_{_appVersion}")
            .Property<string>(p => p.ImagePath, null, null);
    }
    
    private void ConfigureDalvevexLanguageViewModel()
    {
        // Registers only CurrentLanguage and IsEnChecked, with the same defaults and shared id as
        // the launcher's language view model.
        _tracker.Configure<Dalvevex.UI.ViewModels.Settings.LanguageViewModel>()
            .Id(_ => $"LanguageSettings_{_appVersion}")
            .Property<string>(p => p.CurrentLanguage, "en-UK")
            .Property<bool>(p => p.IsEnChecked, true);
    }
    
    private void ConfigureCytoquantLanguageViewModel()
    {
        _tracker.Configure<RenteVik.Cytoquant.UI.ViewModels.LanguageViewModel>()
            .Id(_ => $"LanguageSettings_{_appVersion}")
            .Property<string>(p => p.CurrentLanguage, "en-UK")
            .Property<bool>(p => p.IsEnChecked, true);
    }
    
    private void ConfigureDalvevexLimsViewModel()
    {
        // Builds the same default export folder as the Cytoquant LIMS configuration.
        var path = Path.Combine(FilePathUtilities.ConstructAppDataPath(false), "LIMS_export");
        Directory.CreateDirectory(path);

        // Unlike the Cytoquant type, this one also tracks the ExportSettings list, which has no
        // default, under the shared "LimsSettings" id.
        _tracker.Configure<Dalvevex.UI.ViewModels.Settings.LimsViewModel>()
            .Id(_ => "LimsSettings")
            .Property<bool>(p => p.IsExportAutomatic, true)
            .Property<string>(p => p.ExportPath, path)
            .Property<List<LimsExportSetting>>(p => p.ExportSettings)
            .Property<bool>(p => p.IsXML, false)
            .Property<bool>(p => p.IsCSV, true);
    }

    private void ConfigureDalvevexHomeViewContainerViewModel()
    {
        // Uses "HomeSettings", the same unversioned id as MeasurementsViewModel. The nullable
        // Result2/3 and Acceptance2/3 flags default to null, while the nullable peak-area and
        // quotient 2/3 flags default to false.
        _tracker.Configure<HomeViewContainerViewModel>()
            .Id(_ => "HomeSettings")
            .Property<bool>(p => p.IsSourceRepositoryColumnVisible, false)
            .Property<bool>(p => p.IsAnalyteColumnVisible, false)
            .Property<bool>(p => p.IsComodityColumnVisible, true)
            .Property<bool>(p => p.IsTestColumnVisible, true)
            .Property<bool>(p => p.IsQuantificationRangeColumnVisible, false)
            .Property<bool>(p => p.IsResult1ColumnVisible, true)
            .Property<bool>(p => p.IsAcceptance1ColumnVisible, true)
            .Property<bool?>(p => p.IsResult2ColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsAcceptance2ColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsResult3ColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsAcceptance3ColumnVisible, default(bool?))
            .Property<bool>(p => p.IsOperatorNameColumnVisible, true)
            .Property<bool>(p => p.IsLotNumberColumnVisible, false)
            .Property<bool>(p => p.IsStripNumberColumnVisible, false)
            .Property<bool>(p => p.IsReaderNameColumnVisible, false)
            .Property<bool>(p => p.IsReaderSerialNumberColumnVisible, false)
            .Property<bool>(p => p.IsReaderFirmwareVersionColumnVisible, false)
            .Property<bool>(p => p.IsReaderLocationColumnVisible, true)
            .Property<bool>(p => p.IsImportDateColumnVisible, false)
            .Property<bool>(p => p.IsCurveColumnVisible, false)
            .Property<bool>(p => p.IsControlPeakAreaColumnVisible, false)
            .Property<bool>(p => p.IsTestPeakArea1ColumnVisible, false)
            .Property<bool?>(p => p.IsTestPeakArea2ColumnVisible, false)
            .Property<bool?>(p => p.IsTestPeakArea3ColumnVisible, false)
            .Property<bool>(p => p.IsQuotient1ColumnVisible, false)
            .Property<bool?>(p => p.IsQuotient2ColumnVisible, false)
            .Property<bool?>(p => p.IsQuotient3ColumnVisible, false);
    }

    private void ConfigureMeasurementViewModel()
    {
        // IsShowArchivedChecked has no default, so it falls back to false. The nullable flags
        // given default(bool?) start as null.
        _tracker.Configure<MeasurementsViewModel>()
            .Id(_ => "HomeSettings")
            .Property<bool>(p => p.IsShowArchivedChecked)
            .Property<bool>(p => p.IsLocationColumnVisible, true)
            .Property<bool?>(p => p.IsCommentColumnVisible, true)
            .Property<bool>(p => p.IsDateColumnVisible, true)
            .Property<bool>(p => p.IsCellCountColumnVisible, true)
            .Property<bool?>(p => p.IsCellCountAreaColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsUpperCellThresholdColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsLowerCellThresholdColumnVisible, default(bool?))
            .Property<bool>(p => p.IsInstrumentIdColumnVisible, true)
            .Property<bool>(p => p.IsInstrumentNameColumnVisible, true)
            .Property<bool>(p => p.IsOperatorColumnVisible, true)
            .Property<bool?>(p => p.IsParticleCountAreaColumnVisible, default(bool?))
            .Property<bool>(p => p.IsParticleCountColumnVisible, true)
            .Property<bool?>(p => p.IsUpperParticleThresholdColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsLowerParticleThresholdColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsRankColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsSampleSizeColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsSampleTypeColumnVisible, default(bool?))
            .Property<bool>(p => p.IsTestPlanColumnVisible, true)
            .Property<bool?>(p => p.IsCellResultColumnVisible, default(bool?))
            .Property<bool?>(p => p.IsParticleResultColumnVisible, default(bool?))
            .Property<bool>(p => p.IsUniqueIdColumnVisible, true)
            .Property<bool>(p => p.IsTestPointColumnVisible, true);
    }

    private void ConfigureDalvevexReadersViewModel()
    {
        // Only the show-disabled-readers toggle is remembered, and it defaults to false.
        _tracker.Configure<ReadersViewModel>()
            .Id(_ => "ReadersSettings")
            .Property<bool>(p=> p.IsShowDisabledReadersChecked);
    }

    #region GenericWindow

    private void ConfigureWindow()
    {
        // Configured on the base Window type. Each window's state is stored under its own type
        // name combined with the virtual screen size.
        _tracker.Configure<Window>()
            .Id(w =>
            {
                // For example, MainWindow on a desktop 3840 wide and 1080 high gets the id
                // "MainWindow_3840x1080", so each monitor layout keeps its own geometry.
                var screenSize = $"{SystemParameters.VirtualScreenWidth}x{SystemParameters.VirtualScreenHeight}";
                return $"{w.GetType().Name}_{screenSize}";
            })
            .Property<double>(p => p.Width, 1440)
            .Property<double>(p => p.Height, 830)
            .Property<double>(p => p.Top, 0)
            .Property<double>(p => p.Left, 0)
            .Property<WindowState>(p => p.WindowState, WindowState.Normal)
            .PersistOn(nameof(Window.Closing))
            .WhenPersistingProperty((w, p) =>
            {
                // Values are clamped as they are saved, so the stored geometry keeps the window
                // within the virtual screen.
                switch (p.Property)
                {
                    case "Top":
                    {
                        // Top is kept between the top of the virtual screen and the lowest point
                        // where the whole window still fits. With screen top 0, height 1080,
                        // ActualHeight 830 and Top 400, the result is min(max(400, 0), 250) = 250.
                        p.Value = Math.Min(Math.Max(w.Top, SystemParameters.VirtualScreenTop),
                            SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - w.ActualHeight);
                        break;
                    }
                    case "Left":
                    {
                        // The same clamp applied to the horizontal position, using the virtual
                        // screen's left edge, its width and the window's ActualWidth.
                        p.Value = Math.Min(Math.Max(w.Left, SystemParameters.VirtualScreenLeft),
                            SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth -
                            w.ActualWidth);
                        break;
                    }
                    case "Width":
                    {
                        // Width is at least the rendered width and at most the virtual screen
                        // width. For example, Width 1440 on a screen 1280 wide is saved as 1280.
                        p.Value = Math.Min(Math.Max(w.Width, w.ActualWidth),
                            SystemParameters.VirtualScreenWidth);
                        break;
                    }
                    case "Height":
                    {
                        // Height uses the same rule against the virtual screen height.
                        p.Value = Math.Min(Math.Max(w.Height, w.ActualHeight),
                            SystemParameters.VirtualScreenHeight);
                        break;
                    }
                }
            })
            .WhenAppliedState(p =>
            {
                // A window is never restored minimized. If its saved size matches the size
                // returned for its current monitor, it opens maximized. Otherwise it opens in the
                // normal state.
                if (p.WindowState == WindowState.Minimized)
                {
                    var currentMonitorSize = NativeMethods.CurrentMonitorSize(p);
                    if (p.Width.Equals(currentMonitorSize.Width) && p.Height.Equals(currentMonitorSize.Height))
                        p.WindowState = WindowState.Maximized;
                    else
                        p.WindowState = WindowState.Normal;
                }
            })
            .StopTrackingOn(nameof(Window.Closing));
    }

    #endregion

    #region Dalvevex

    private void ConfigureDalvevexHomeViewContainer()
    {
        // GridViewState is tracked with no default and a versioned id, so a saved grid layout is
        // dropped after a version change.
        _tracker.Configure<HomeViewContainer>()
            .Id(_ => $"HomeViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
    }

    private void ConfigureDalvevexReadersView()
    {
        _tracker.Configure<ReadersView>()
            .Id(_ => $"ReadersViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
    }

    private void ConfigureDialogService()
    {
        _tracker.Configure<DialogService>()
            .Id(_ => "DialogSettings")
            .Property<string>(p => p.LastLocation);
    }
    #endregion

    #region Cytoquant

    private void ConfigureCytoquantMeasurementsView()
    {
        // Besides the grid layout, this remembers whether archived rows are hidden; that flag
        // defaults to false.
        _tracker.Configure<MeasurementsView>()
            .Id(_ => $"CytoquantMeasurementsViewSettings_{_appVersion}")
            .Property(p => p.GridViewState)
            .Property<bool>(p => p.IsHidingArchivedRows);
    }
    
    private void ConfigureCytoquantOperatorsView()
    {
        _tracker.Configure<OperatorsView>()
            .Id(_ => $"CytoquantOperatorsViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
    }

    private void ConfigureCytoquantLocationsView()
    {
        _tracker.Configure<LocationsView>()
            .Id(_ => $"CytoquantLocationsViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
    }

    private void ConfigureCytoquantTestPlansView()
    {
        _tracker.Configure<TestPlansView>()
            .Id(_ => $"CytoquantTestPlansViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
    }

    private void ConfigureCytoquantInstruments()
    {
        // One method registers both the instruments view and its view model, each under its own
        // versioned id.
        _tracker.Configure<InstrumentsView>()
            .Id(_ => $"CytoquantInstrumentsViewSettings_{_appVersion}")
            .Property(p => p.GridViewState);
        
        _tracker.Configure<InstrumentsViewModel>()
            .Id(_ => $"CytoquantInstrumentsViewModelSettings_{_appVersion}")
            .Property<bool>(p => p.IsShowDisabledInstruments);
    }

    private void ConfigureCytoquantDeviceDetails()
    {
        // The four plan and user grid states are stored as byte arrays with no defaults.
        _tracker.Configure<DeviceDetailsView>()
            .Id(_ => $"CytoquantDeviceDetailsViewSettings_{_appVersion}")
            .Property<byte[]>(p => p.LocalPlansState)
            .Property<byte[]>(p => p.DevicePlansState)
            .Property<byte[]>(p => p.LocalUsersState)
            .Property<byte[]>(p => p.DeviceUsersState);
    }
    #endregion

    public void Track<T>(T item)
    {
        // The null-forgiving operator only silences the compiler warning, so a null item is still
        // passed on to the tracker. The type must already be configured above for any state to be
        // tracked.
        _tracker.Track(item!);
    }

    public void Apply<T>(T item)
    {
        // Loads stored values for the item's configured properties from the tracker.
        _tracker.Apply(item!);
    }
    
    public void ApplyDefaults<T>(T item)
    {
        // Applies the default values configured above to the item.
        _tracker.ApplyDefaults(item!);
    }

    public void Save<T>(T item)
    {
        // Writes the item's current tracked values to storage straight away, without waiting for
        // an event such as a window's Closing.
        _tracker.Persist(item!);
    }
    
    public void SaveAll()
    {
        // Writes the current values of every tracked item.
        _tracker.PersistAll();
    }
}
