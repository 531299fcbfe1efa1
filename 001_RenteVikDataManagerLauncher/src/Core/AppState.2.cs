/*
 * Sets up, at construction, how one Jot Tracker saves and restores UI state for the launcher's
 * windows and for the Dalvevex and Cytoquant views and view models: which properties each type
 * keeps, the id it is stored under, and the default each property takes when no stored value
 * exists. The public methods hand instances to that same tracker, so callers restore state with
 * Track or Apply, reset it with ApplyDefaults and write it with Save or SaveAll. Ids that end in
 * the assembly file version start from their defaults again once that version changes.
 */
using Jot;
using RenteVik.Dalvevex.UI.ViewModels;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.Dalvevex.UI.Views;
using RenteVik.Cytoquant.UI.ViewModels.Measurements;
using RenteVik.Cytoquant.UI.Views;
using RenteVik.DataManager.Launcher.ViewModels;
using RenteVik.DataManager.Shared.Core;
using RenteVik.DataManager.Shared.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services.DialogService;
using System;
using System.IO;
using System.Windows;
using DalvevexHomeViewContainerViewModel = RenteVik.Dalvevex.UI.ViewModels.Home.HomeViewContainerViewModel;
using DalvevexLanguageViewModel = RenteVik.Dalvevex.UI.ViewModels.LanguageViewModel;
using DalvevexLimsViewModel = RenteVik.Dalvevex.UI.ViewModels.LimsViewModel;
using DalvevexReadersViewViewModel = RenteVik.Dalvevex.UI.ViewModels.Readers.ReadersViewModel;
using CytoquantInstrumentsViewModel = RenteVik.Cytoquant.UI.ViewModels.Instruments.InstrumentsViewModel;
using CytoquantLanguageViewModel = RenteVik.Cytoquant.UI.ViewModels.LanguageViewModel;
using CytoquantLimsViewModel = RenteVik.Cytoquant.UI.ViewModels.LimsViewModel;

namespace RenteVik.DataManager.Launcher.Core
{
    public class AppState : IAppState, ISingletonDependency
    {

        /// <summary>
        /// The one tracker that every configuration and every public method below goes through;
        /// types are configured only on this instance.
        /// </summary>
        private readonly Tracker _tracker;
        /// <summary>
        /// Assembly file version, read once and appended to version-scoped ids, for example
        /// LanguageSettings_{version}.
        /// </summary>
        private readonly string _appVersion;

        /// <summary>
        /// Only registers configurations; nothing is read from or written to storage until a caller
        /// passes an instance to Track, Apply or Save.
        /// </summary>
        public AppState()
        {

            _tracker = new Tracker();
            _appVersion = ExecutingAssembly.FileVersion;

            // windows
            ConfigureWindow();

            // The Cytoquant measurements view model is registered among the shared settings, under
            // the id string HomeSettings, which the Dalvevex home container view model also uses.
            ConfigureMeasurementViewModel();

            // language
            ConfigureLanguageViewModel();

            // dialog service
            ConfigureDialogService();


            // dalvevex
            ConfigureDalvevexLanguageViewModel();

            ConfigureDalvevexHomeViewContainerViewModel();
            ConfigureDalvevexHomeViewContainer();

            ConfigureDalvevexLimsViewModel();

            ConfigureDalvevexReadersViewModel();
            ConfigureDalvevexReadersView();


            // cytoquant
            ConfigureCytoquantLanguageViewModel();

            ConfigureCytoquantMeasurementsView();

            ConfigureCytoquantLocationsView();

            ConfigureCytoquantLimsViewModel();

            ConfigureCytoquantInstruments();

            ConfigureCytoquantDeviceDetails();

            ConfigureCytoquantOperatorsView();
            ConfigureCytoquantTestPlansView();

        }

        #region configure

        private void ConfigureCytoquantLimsViewModel()
        {

            // The default export folder is built and created on disk before it is registered, so a
            // view model that falls back to the default gets a folder that exists; CreateDirectory
            // does nothing if it is already there.
            var exportFolder = Path.Combine(FilePathUtilities.ConstructAppDataPath(false), @"LIMS_export");
            Directory.CreateDirectory(exportFolder);

            // Fixed id with no version suffix, so these LIMS choices survive a version change; by
            // default export is automatic and written as CSV rather than XML.
            _tracker
               .Configure<CytoquantLimsViewModel>()
               .Id(_ => "LimsSettings")
               .Property(p => p.IsExportAutomatic, true)
               .Property(p => p.ExportPath, exportFolder)
               .Property(p => p.IsXML, false)
               .Property(p => p.IsCSV, true)
               ;
        }

        private void ConfigureLanguageViewModel()
        {
            // English is the only language flag with a default (true); the other flags are tracked
            // with no default given here, so with no stored state they keep whatever the view
            // model sets.
            _tracker
               .Configure<LanguageViewModel>()
               .Id(_ => $"LanguageSettings_{_appVersion}")
               .Property(p => p.CurrentLanguage, "en-UK")
               .Property(p => p.IsEnChecked, true)
               .Property(p => p.IsDeChecked)
               .Property(p => p.IsFrChecked)
               .Property(p => p.IsEsChecked)
               .Property(p => p.IsPtChecked)
               .Property(p => p.IsRuChecked)
               .Property(p => p.IsZhChecked)
               .Property(p => p.IsHuChecked);
        }

        private void ConfigureDalvevexLanguageViewModel()
        {
            // Tracks only the current language and the English flag, under the same id string as
            // the launcher's language settings.
            _tracker
               .Configure<DalvevexLanguageViewModel>()
               .Id(_ => $"LanguageSettings_{_appVersion}")
               .Property(p => p.CurrentLanguage, "en-UK")
               .Property(p => p.IsEnChecked, true)
               ;
        }

        private void ConfigureCytoquantLanguageViewModel()
        {
            _tracker
               .Configure<CytoquantLanguageViewModel>()
               .Id(_ => $"LanguageSettings_{_appVersion}")
               .Property(p => p.CurrentLanguage, "en-UK")
               .Property(p => p.IsEnChecked, true)
               ;
        }

        private void ConfigureDalvevexLimsViewModel()
        {

            // Builds and creates the same default folder as the Cytoquant LIMS registration, since
            // each registration sets its own default.
            var exportFolder = Path.Combine(FilePathUtilities.ConstructAppDataPath(false), @"LIMS_export");
            Directory.CreateDirectory(exportFolder);

            _tracker
               .Configure<DalvevexLimsViewModel>()
               .Id(_ => "LimsSettings")
               .Property(p => p.IsExportAutomatic, true)
               .Property(p => p.ExportPath, exportFolder)
               .Property(p => p.IsXML, false)
               .Property(p => p.IsCSV, true)
               ;
        }

        private void ConfigureDalvevexHomeViewContainerViewModel()
        {
            // Column visibility for the Dalvevex home grid; the Result2 and Result3 columns
            // default to null through default(bool?), not to true or false, and the archived
            // filter has no default given.
            _tracker
               .Configure<DalvevexHomeViewContainerViewModel>()
               .Id(_ => $"HomeSettings")
               .Property(p => p.IsShowArchivedChecked)
               .Property(p => p.IsComodityColumnVisible, true)
               .Property(p => p.IsTestColumnVisible, true)
               .Property(p => p.IsResult1ColumnVisible, true)
               .Property(p => p.IsResult2ColumnVisible, default(bool?))
               .Property(p => p.IsResult3ColumnVisible, default(bool?))
               .Property(p => p.IsRangeColumnVisible, false)
               .Property(p => p.IsOperatorNameColumnVisible, true)
               .Property(p => p.IsLotNumberColumnVisible, false)
               .Property(p => p.IsStripNumberColumnVisible, false)
               .Property(p => p.IsReaderNameColumnVisible, false)
               .Property(p => p.IsReaderSerialNumberColumnVisible, false)
               .Property(p => p.IsReaderFirmwareVersionColumnVisible, false)
               .Property(p => p.IsImportDateColumnVisible, false)
               .Property(p => p.IsCurveColumnVisible, false)
               .Property(p => p.IsControlPeakAreaColumnVisible, false)
               .Property(p => p.IsTestPeakArea1ColumnVisible, false)
               .Property(p => p.IsTestPeakArea2ColumnVisible, false)
               .Property(p => p.IsTestPeakArea3ColumnVisible, false)
               .Property(p => p.IsQuotient1ColumnVisible, false)
               .Property(p => p.IsQuotient2ColumnVisible, false)
               .Property(p => p.IsQuotient3ColumnVisible, false)
               ;
        }

        private void ConfigureMeasurementViewModel()
        {
            // Column visibility for the Cytoquant measurements grid; the columns given
            // default(bool?) start as null when no stored value exists.
            _tracker
               .Configure<MeasurementsViewModel>()
               .Id(_ => $"HomeSettings")
               .Property(p => p.IsShowArchivedChecked)
               .Property(p => p.IsLocationColumnVisible, true)
               .Property(p => p.IsCommentColumnVisible, true)
               .Property(p => p.IsDateColumnVisible, true)
               .Property(p => p.IsCellCountColumnVisible, true)
               .Property(p => p.IsCellCountAreaColumnVisible, default(bool?))
               .Property(p => p.IsUpperCellThresholdColumnVisible, default(bool?))
               .Property(p => p.IsLowerCellThresholdColumnVisible, default(bool?))
               .Property(p => p.IsInstrumentIdColumnVisible, true)
               .Property(p => p.IsInstrumentNameColumnVisible, true)
               .Property(p => p.IsOperatorColumnVisible, true)
               .Property(p => p.IsParticleCountAreaColumnVisible, default(bool?))
               .Property(p => p.IsParticleCountColumnVisible, true)
               .Property(p => p.IsUpperParticleThresholdColumnVisible, default(bool?))
               .Property(p => p.IsLowerParticleThresholdColumnVisible, default(bool?))
               .Property(p => p.IsRankColumnVisible, default(bool?))
               .Property(p => p.IsSampleSizeColumnVisible, default(bool?))
               .Property(p => p.IsSampleTypeColumnVisible, default(bool?))
               .Property(p => p.IsTestPlanColumnVisible, true)
               .Property(p => p.IsCellResultColumnVisible, default(bool?))
               .Property(p => p.IsParticleResultColumnVisible, default(bool?))
               .Property(p => p.IsUniqueIdColumnVisible, true)
               .Property(p => p.IsTestPointColumnVisible, true)
               ;
        }

        private void ConfigureDalvevexReadersViewModel()
        {
            // Only the show-disabled-readers filter is kept, under a fixed id, with no default
            // given.
            _tracker
               .Configure<DalvevexReadersViewViewModel>()
               .Id(_ => $"ReadersSettings")
               .Property(p => p.IsShowDisabledReadersChecked)
               ;
        }

        private void ConfigureWindow()
        {
            // Window geometry is saved when the window is closing, clamped to the virtual screen
            // as it is saved, and adjusted once more when it is applied so a window never comes
            // back minimized.
            _tracker
               .Configure<Window>()
               .Id(w => $"{w.GetType().Name}_{SystemParameters.VirtualScreenWidth}x{SystemParameters.VirtualScreenHeight}")
               .Property(p => p.Width, 1440)
               .Property(p => p.Height, 830)
               .Property(p => p.Top, 0)
               .Property(p => p.Left, 0)
               .Property(p => p.WindowState, WindowState.Normal)
               .PersistOn(nameof(Window.Closing))
               .WhenPersistingProperty(
                  (w, p) =>
                  {
                      // Keeps the saved top edge inside the virtual screen so the whole window
                      // fits: with VirtualScreenTop 0, VirtualScreenHeight 1080 and ActualHeight
                      // 830, a Top of 400 is saved as min(max(400, 0), 250) = 250; the Min is
                      // applied last, so a window taller than the screen is saved with a Top above
                      // the virtual top.
                      if (p.Property == nameof(Window.Top))
                      {
                          p.Value = Math.Min(
                             Math.Max(w.Top, SystemParameters.VirtualScreenTop),
                             SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - w.ActualHeight);
                          return;
                      }

                      // Same clamp as Top but across the width: with VirtualScreenLeft 0, width
                      // 1920 and ActualWidth 1440, a Left of 700 is saved as 480.
                      if (p.Property == nameof(Window.Left))
                      {
                          p.Value = Math.Min(
                             Math.Max(w.Left, SystemParameters.VirtualScreenLeft),
                             SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth - w.ActualWidth);
                          return;
                      }

                      // Saves the larger of the requested and the rendered width, capped at the
                      // virtual screen width: Width 1440 and ActualWidth 1456 on a 1920-wide
                      // screen save 1456.
                      if (p.Property == nameof(Window.Width))
                      {
                          p.Value = Math.Min(
                             Math.Max(w.Width, w.ActualWidth),
                             SystemParameters.VirtualScreenWidth);
                          return;
                      }

                      // Same rule as Width for the height, capped at the virtual screen height.
                      if (p.Property == nameof(Window.Height))
                      {
                          p.Value = Math.Min(
                             Math.Max(w.Height, w.ActualHeight),
                             SystemParameters.VirtualScreenHeight);
                      }
                  })
               .WhenAppliedState(
                  p =>
                  {
                      // A window stored as minimized is restored as maximized if its stored size
                      // equals the size of its current monitor, and as normal otherwise.
                      if (p.WindowState == WindowState.Minimized)
                      {
                          var windowSize = NativeMethods.CurrentMonitorSize(p);
                          if (p.Width == windowSize.Width && p.Height == windowSize.Height)
                          {
                              p.WindowState = WindowState.Maximized;
                          }
                          else
                          {
                              p.WindowState = WindowState.Normal;
                          }
                      }
                  })
               .StopTrackingOn(nameof(Window.Closing));
        }

        private void ConfigureDalvevexHomeViewContainer()
        {
            // Grid layout of the Dalvevex home view, stored per assembly version, so an older
            // layout is not applied after a version change.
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
            // Fixed id, so the last dialog location carries over between versions; no default is
            // given.
            _tracker.Configure<DialogService>()
                    .Id(_ => $"DialogSettings")
                    .Property(p => p.LastLocation);
        }

        private void ConfigureCytoquantMeasurementsView()
        {
            // Stores the grid layout and the archived-rows filter of the Cytoquant measurements
            // view together under one version-scoped id.
            _tracker.Configure<MeasurementsView>()
                    .Id(_ => $"CytoquantMeasurementsViewSettings_{_appVersion}")
                    .Property(p => p.GridViewState)
                    .Property(p => p.IsHidingArchivedRows);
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
            _tracker.Configure<InstrumentsView>()
                    .Id(_ => $"CytoquantInstrumentsViewSettings_{_appVersion}")
                    .Property(p => p.GridViewState);


            // The instruments view model is configured apart from its view: the show-disabled
            // filter has its own id, and it is also scoped to the version.
            _tracker.Configure<CytoquantInstrumentsViewModel>()
                    .Id(_ => $"CytoquantInstrumentsViewModelSettings_{_appVersion}")
                    .Property(p => p.IsShowDisabledInstruments);
        }

        private void ConfigureCytoquantDeviceDetails()
        {
            // Four separate grid states of the device details view, two for local and two for
            // device plans and users, share one version-scoped id.
            _tracker.Configure<DeviceDetailsView>()
                    .Id(_ => $"CytoquantDeviceDetailsViewSettings_{_appVersion}")
                    .Property(p => p.LocalPlansState)
                    .Property(p => p.DevicePlansState)
                    .Property(p => p.LocalUsersState)
                    .Property(p => p.DeviceUsersState);
        }

        #endregion

        #region Tracker

        /// <summary>
        /// Applies any stored state to the item through the tracker, which also arranges for it to
        /// be persisted later; the item's type needs a configuration above for anything to be kept.
        /// </summary>
        public void Track<T>(T item)
        {
            _tracker.Track(item);
        }

        /// <summary>
        /// Applies stored state to the item without the persistence setup that Track arranges.
        /// </summary>
        public void Apply<T>(T item)
        {
            _tracker.Apply(item);
        }

        /// <summary>
        /// Resets the item's tracked properties to the defaults registered above; properties
        /// registered without a default are not given one.
        /// </summary>
        public void ApplyDefaults<T>(T item)
        {
            _tracker.ApplyDefaults(item);
        }

        /// <summary>
        /// Writes the item's current tracked values straight away instead of waiting for a trigger
        /// such as a window closing.
        /// </summary>
        public void Save<T>(T item)
        {
            _tracker.Persist(item);
        }

        /// <summary>
        /// Writes the state of every object the tracker is tracking, for example before shutdown
        /// when some objects have no close trigger.
        /// </summary>
        public void SaveAll()
        {
            _tracker.PersistAll();
        }

        #endregion

    }
}
