/*
 * Holds the LIMS export configuration: target directory, automatic-export switch, XML/CSV format
 * flags and an ordered list of export columns. ExportSettings is the working list.
 * ObservableExportSettings is a new ObservableCollection holding the same item instances, rebuilt
 * after each reorder or copy, so the bound view receives a single replacement notification.
 * ValidateExportPath both returns a localized error and, as a side effect, sets IsLimsAvailable
 * through SetLimsAvailability. It runs on construction, when automatic export is toggled and when
 * the view validates ExportPath through IDataErrorInfo. The move and copy commands are serialized
 * by one semaphore. HomeViewModel must be assigned before CopySettings runs, because it reads
 * column visibility from it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.Application.Extensions;
using RenteVik.Dalvevex.Domain.Entities.Lims;
using RenteVik.Dalvevex.UI.ViewModels.Home;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using System;
using Telerik.Windows.Controls;
using Localize = RenteVik.DataManager.Shared.Core.Helpers.Localize;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

public interface ILimsViewModel : ISingletonDependency
{
    /// <summary>
    /// A static interface member, so callers can read the name without an instance.
    /// </summary>
    public static string ExportFileName => "LIMS_Export";

    string ExportPath { get; set; }
    List<LimsExportSetting> ExportSettings { get; set; }
    bool IsExportAutomatic { get; set; }
    bool IsXML { get; set; }
    bool IsCSV { get; set; }
    bool? IsLimsAvailable { get; set; }
    HomeViewContainerViewModel HomeViewModel { get; set; }
    string ValidateExportPath();
    void SetLimsAvailability(bool pathValid);
}

public class LimsViewModel : ViewModelBase, ILimsViewModel, IDataErrorInfo
{
    private bool _isExportAutomatic;
    private bool _isXml;
    private bool _isCsv;
    private bool? _isLimsAvailable;
    private string _exportPath = null!;
    /// <summary>
    /// Count 1 lets only one move or copy change ExportSettings at a time. Wait blocks the calling
    /// thread rather than awaiting.
    /// </summary>
    private readonly SemaphoreSlim _reorderSemaphore = new SemaphoreSlim(1);
    private List<LimsExportSetting> _exportSettings = null!;
    private ObservableCollection<LimsExportSetting> _observableExportSettings = null!;
    private RelayCommand _copySettingsCommand = null!;
    private RelayCommand<LimsExportSetting> _moveSettingUpCommand = null!;
    private RelayCommand<LimsExportSetting> _moveSettingDownCommand = null!;
    private HomeViewContainerViewModel _homeViewModel = null!;
    public bool IsExportAutomatic
    {
        get { return _isExportAutomatic; }
        set
        {
            if (_isExportAutomatic == value) return;
            _isExportAutomatic = value;
            RaisePropertyChanged(nameof(IsExportAutomatic));
            // The validation result is discarded. The call is made only to move IsLimsAvailable
            // between null (automatic export off) and true/false (path valid or not).
            ValidateExportPath();
        }
    }
    public bool IsXML
    {
        get { return _isXml; }
        set
        {
            if (_isXml == value) return;
            _isXml = value;
            RaisePropertyChanged(nameof(IsXML));
        }
    }
    public bool IsCSV
    {
        get { return _isCsv; }
        set
        {
            if (_isCsv == value) return;
            _isCsv = value;
            RaisePropertyChanged(nameof(IsCSV));
        }
    }
    public bool? IsLimsAvailable
    {
        get { return _isLimsAvailable; }
        set
        {
            if (Nullable.Equals(_isLimsAvailable, value)) return;
            _isLimsAvailable = value;
            RaisePropertyChanged(nameof(IsLimsAvailable));
        }
    }
    public string ExportPath
    {
        get { return _exportPath; }
        set
        {
            if (string.Equals(_exportPath, value, StringComparison.Ordinal)) return;
            _exportPath = value;
            // Error always returns null. The ExportPath notification is what makes the binding
            // query the indexer again, which revalidates the path.
            RaisePropertyChanged(nameof(Error));
            RaisePropertyChanged(nameof(ExportPath));
        }
    }

    public List<LimsExportSetting> ExportSettings
    {
        get { return _exportSettings; }
        set
        {
            if (Equals(_exportSettings, value)) return;
            _exportSettings = value;
            RaisePropertyChanged(nameof(ExportSettings));
        }
    }

    public ObservableCollection<LimsExportSetting> ObservableExportSettings
    {
        get { return _observableExportSettings; }
        set
        {
            if (Equals(_observableExportSettings, value)) return;
            _observableExportSettings = value;
            RaisePropertyChanged(nameof(ObservableExportSettings));
        }

    }

    public RelayCommand CopySettingsCommand
    {
        get { return _copySettingsCommand; }
        set
        {
            if (Equals(_copySettingsCommand, value)) return;
            _copySettingsCommand = value;
            RaisePropertyChanged(nameof(CopySettingsCommand));
        }

    }

    public RelayCommand<LimsExportSetting> MoveSettingUpCommand
    {
        get { return _moveSettingUpCommand; }
        set
        {
            if (Equals(_moveSettingUpCommand, value)) return;
            _moveSettingUpCommand = value;
            RaisePropertyChanged(nameof(MoveSettingUpCommand));
        }

    }

    public RelayCommand<LimsExportSetting> MoveSettingDownCommand
    {
        get { return _moveSettingDownCommand; }
        set
        {
            if (Equals(_moveSettingDownCommand, value)) return;
            _moveSettingDownCommand = value;
            RaisePropertyChanged(nameof(MoveSettingDownCommand));
        }

    }

    public LimsViewModel(IAppState appState)
    {
        // The default column list depends on App.IsPro.
        ExportSettings = LimsExportSetting.GetDefaultExportSettings(App.IsPro);

        // Setup commands
        MoveSettingUpCommand = new RelayCommand<LimsExportSetting>(MoveSettingUp!);
        MoveSettingDownCommand = new RelayCommand<LimsExportSetting>(MoveSettingDown!);
        CopySettingsCommand = new RelayCommand(CopySettings);

        appState.Track(this);

        // The observable copy shares item instances with ExportSettings, so changing an item's
        // flags shows in both. Only reordering the list needs a rebuild.
        ObservableCollection<LimsExportSetting> newList = new ObservableCollection<LimsExportSetting>();
        foreach (LimsExportSetting f in ExportSettings)
        {
            newList.Add(f);
        }

        ObservableExportSettings = newList;
        // Runs after Track, so availability reflects IsExportAutomatic at that point. With the
        // field's default of false, IsLimsAvailable ends up null.
        ValidateExportPath();
    }

    /// <summary>
    /// Three states: null when automatic export is off, whatever pathValid says, and otherwise true
    /// or false for a valid or invalid path.
    /// </summary>
    public void SetLimsAvailability(bool pathValid)
    {
        if (IsExportAutomatic)
        {
            IsLimsAvailable = pathValid;
        }
        else
        {
            IsLimsAvailable = null;
        }
    }

    /// <summary>
    /// Always null, so IDataErrorInfo reports no object-level error. Errors come only through the
    /// indexer.
    /// </summary>
    public string Error
    {
        get { return null!; }
    }

    /// <summary>
    /// Only ExportPath is validated; any other column name returns null, meaning no error. Each
    /// query also refreshes IsLimsAvailable through ValidateExportPath.
    /// </summary>
    public string this[string columnName]
    {
        get
        {
            var error = columnName switch
            {
                nameof(ExportPath) => ValidateExportPath(),
                _ => null
            };

            return error!;
        }
    }

    public HomeViewContainerViewModel HomeViewModel
    {
        get { return _homeViewModel; }
        set
        {
            if (Equals(_homeViewModel, value)) return;
            _homeViewModel = value;
            RaisePropertyChanged(nameof(HomeViewModel));
        }
    }

    /// <summary>
    /// Checks emptiness before existence and returns the first matching localized message, or null
    /// when the directory exists. Example: a path naming a directory that does not exist yields the
    /// Errors_TheSpecifiedPathDoesNotExist text and passes false to SetLimsAvailability.
    /// </summary>
    public string ValidateExportPath()
    {
        if (ExportPath.IsNullOrWhiteSpace())
        {
            SetLimsAvailability(false);
            return Localize.GetValue("Errors_PathCannotBeEmpty");
        }

        if (!System.IO.Directory.Exists(ExportPath))
        {
            SetLimsAvailability(false);
            return Localize.GetValue("Errors_TheSpecifiedPathDoesNotExist");
        }

        SetLimsAvailability(true);

        return null!;
    }

    /// <summary>
    /// Swaps the item with its predecessor and moves the First/Last markers along. Example:
    /// [A(First), B, C(Last)] moving C gives [A, C, B]. C.First takes B's false, B.Last takes C's
    /// true, and C.Last is cleared.
    /// </summary>
    private void MoveSettingUp(LimsExportSetting setting)
    {
        try
        {
            _reorderSemaphore.Wait();
            int ind = ExportSettings.IndexOf(setting);

            // Covers both the first item (0) and an item not in the list (-1): nothing changes.
            // The finally block still releases the semaphore.
            if (ind <= 0) return;

            ExportSettings[ind] = ExportSettings[ind - 1];
            ExportSettings[ind - 1] = setting;
            setting.First = ExportSettings[ind].First;
            ExportSettings[ind].First = false;
            ExportSettings[ind].Last = setting.Last;
            setting.Last = false;

            // A new collection is assigned, not edited in place, so the setter raises one
            // ObservableExportSettings notification.
            ObservableCollection<LimsExportSetting> newList = new ObservableCollection<LimsExportSetting>();
            foreach (LimsExportSetting f in ExportSettings)
            {
                newList.Add(f);
            }

            ObservableExportSettings = newList;
        }
        finally
        {
            _reorderSemaphore.Release();
        }
    }

    /// <summary>
    /// Mirror of MoveSettingUp: swaps with the successor. Example: [A(First), B, C(Last)] moving A
    /// gives [B, A, C]. B.First takes A's true, A.Last takes B's false, and A.First is cleared.
    /// </summary>
    private void MoveSettingDown(LimsExportSetting setting)
    {
        try
        {
            _reorderSemaphore.Wait();
            int ind = ExportSettings.IndexOf(setting);

            // The last item cannot move down and leaves the list unchanged.
            if (ind >= ExportSettings.Count - 1) return;

            ExportSettings[ind] = ExportSettings[ind + 1];
            ExportSettings[ind + 1] = setting;
            setting.Last = ExportSettings[ind].Last;
            ExportSettings[ind].Last = false;
            ExportSettings[ind].First = setting.First;
            setting.First = false;

            ObservableCollection<LimsExportSetting> newList = new ObservableCollection<LimsExportSetting>();
            foreach (LimsExportSetting set in ExportSettings)
            {
                newList.Add(set);
            }

            ObservableExportSettings = newList;
        }
        finally
        {
            _reorderSemaphore.Release();
        }
    }

    /// <summary>
    /// Sets each export column's Selected flag to match the visibility of the matching column in
    /// the home grid. Names not listed in the switch keep their current Selected value.
    /// </summary>
    private void CopySettings()
    {
        try
        {
            _reorderSemaphore.Wait();

            foreach (var lims in ExportSettings)
            {
                switch (lims.Name)
                {
                    // Date, time, test number and both sample IDs are always selected, whatever
                    // the grid shows.
                    case LimsExportName.Date:
                    case LimsExportName.Time:
                    case LimsExportName.TestNumber:
                    case LimsExportName.PrimarySampleId:
                    case LimsExportName.SecondarySampleId:
                        lims.Selected = true;
                        break;
                    case LimsExportName.Commodity:
                        // HomeViewModel is read without a null check.
                        lims.Selected = HomeViewModel.IsComodityColumnVisible;
                        break;
                    case LimsExportName.TestName:
                        lims.Selected = HomeViewModel.IsTestColumnVisible;
                        break;
                    case LimsExportName.Analyte:
                        lims.Selected = HomeViewModel.IsAnalyteColumnVisible;
                        break;
                    case LimsExportName.QuantificationRange:
                        lims.Selected = HomeViewModel.IsQuantificationRangeColumnVisible;
                        break;
                    // Acceptance peak-area columns are always deselected.
                    case LimsExportName.Acceptance1PeakArea:
                    case LimsExportName.Acceptance2PeakArea:
                    case LimsExportName.Acceptance3PeakArea:
                        lims.Selected = false;
                        break;
                    case LimsExportName.Acceptance1:
                        lims.Selected = HomeViewModel.IsAcceptance1ColumnVisible;
                        break;
                    case LimsExportName.Acceptance2:
                        // Only an explicit false deselects. Any other value of the visibility
                        // property selects the column. The same mapping is used for the other ==
                        // false ? false : true cases below.
                        lims.Selected = HomeViewModel.IsAcceptance2ColumnVisible == false ? false : true;
                        break;
                    case LimsExportName.Acceptance3:
                        lims.Selected = HomeViewModel.IsAcceptance3ColumnVisible == false ? false : true;
                        break;
                    case LimsExportName.Operator:
                        lims.Selected = HomeViewModel.IsOperatorNameColumnVisible;
                        break;
                    case LimsExportName.LotId:
                        lims.Selected = HomeViewModel.IsLotNumberColumnVisible;
                        break;
                    case LimsExportName.StripId:
                        lims.Selected = HomeViewModel.IsStripNumberColumnVisible;
                        break;
                    case LimsExportName.Curve:
                        lims.Selected = HomeViewModel.IsCurveColumnVisible;
                        break;
                    case LimsExportName.ReaderName:
                        lims.Selected = HomeViewModel.IsReaderNameColumnVisible;
                        break;
                    case LimsExportName.ReaderSerial:
                        lims.Selected = HomeViewModel.IsReaderSerialNumberColumnVisible;
                        break;
                    case LimsExportName.FirmwareVersion:
                        lims.Selected = HomeViewModel.IsReaderFirmwareVersionColumnVisible;
                        break;
                    case LimsExportName.ControlPeakArea:
                        lims.Selected = HomeViewModel.IsControlPeakAreaColumnVisible;
                        break;
                    case LimsExportName.TestPeakArea1:
                        lims.Selected = HomeViewModel.IsTestPeakArea1ColumnVisible;
                        break;
                    case LimsExportName.TestPeakArea2:
                        lims.Selected = HomeViewModel.IsTestPeakArea2ColumnVisible == false ? false : true;
                        break;
                    case LimsExportName.TestPeakArea3:
                        lims.Selected = HomeViewModel.IsTestPeakArea3ColumnVisible == false ? false : true;
                        break;
                    case LimsExportName.Quotient1:
                        lims.Selected = HomeViewModel.IsQuotient1ColumnVisible;
                        break;
                    case LimsExportName.Quotient2:
                        lims.Selected = HomeViewModel.IsQuotient2ColumnVisible == false ? false : true;
                        break;
                    case LimsExportName.Quotient3:
                        lims.Selected = HomeViewModel.IsQuotient3ColumnVisible == false ? false : true;
                        break;
                }



            }

            // Rebuilt so the view picks up the new Selected values together with the current
            // order.
            ObservableCollection<LimsExportSetting> newList = new ObservableCollection<LimsExportSetting>();
            foreach (LimsExportSetting set in ExportSettings)
            {
                newList.Add(set);
            }

            ObservableExportSettings = newList;
        }
        finally
        {
            // Released on every path, including exceptions thrown from the switch.
            _reorderSemaphore.Release();
        }
    }
}
