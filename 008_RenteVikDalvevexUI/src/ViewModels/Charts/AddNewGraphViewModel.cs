/*
 * Backs a dialog for adding a chart to the dashboard: the user turns on one analyte category
 * (general analytics, mycotoxin, GMO or allergen) through boolean flags, picks a graph type from
 * that category's list, and can edit a title that the flags and selections prefill. Changing a
 * flag or a selection rebuilds the title through GetGraphTitle and UpdateGraphTitle.
 * AddGraphCommand runs validation first and stops if any error is found. It then maps the chosen
 * category and type to a GraphType, has the chart factory build the chart, hands it to the
 * dashboard view model behind a busy indicator, and closes the hosting RadWindow with a true
 * dialog result.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using CommunityToolkit.Mvvm.Input;
using RenteVik.Dalvevex.UI.Core.Helpers;
using RenteVik.Dalvevex.UI.Views.Charts;
using RenteVik.DataManager.Shared;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

public class AddNewGraphViewModel : ErrorViewModelBase, IAddNewGraphViewModel, ITransientDependency
{
    /// <summary>
    /// Receives the finished chart in AddGraph and shows or hides the busy indicator around that
    /// call.
    /// </summary>
    private readonly IDashboardViewModel _dashboardViewModel;
    private readonly IDashboardChartFactory _dashboardChartFactory;

    private AsyncRelayCommand<Button> _addGraphCommand;
    /// <summary>
    /// The command's parameter is the button that ran it; AddGraph walks up from it to find the
    /// dialog window it closes.
    /// </summary>
    public AsyncRelayCommand<Button> AddGraphCommand
    {
        get => _addGraphCommand;
        set
        {
            if (Equals(_addGraphCommand, value))
            {
                return;
            }

            _addGraphCommand = value;
            RaisePropertyChanged(nameof(AddGraphCommand));
        }
    }

    /// <summary>
    /// Has no backing field, so the IsMycotoxin, IsGmo and IsAllergen setters raise its change
    /// notification themselves.
    /// </summary>
    public AnalyteType SelectedAnalyteType => GetSelectedAnalyteType();

    private GeneralAnalyticsType _selectedGeneralAnalyticsType;
    public GeneralAnalyticsType SelectedGeneralAnalyticsType
    {
        get => _selectedGeneralAnalyticsType;
        set
        {
            if (Equals(_selectedGeneralAnalyticsType, value))
            {
                return;
            }

            _selectedGeneralAnalyticsType = value;

            // Passing true means picking a type always rewrites the title, even when this
            // category's flag is off; the title follows the latest selection.
            UpdateGraphTitle(true, GetGraphTitle(Localize.GetValue("GeneralAnalytics"), _selectedGeneralAnalyticsType.Name));
            base.RaisePropertyChanged(nameof(SelectedGeneralAnalyticsType));
        }
    }

    private MycotoxinType _selectedMycotoxinType;
    public MycotoxinType SelectedMycotoxinType
    {
        get => _selectedMycotoxinType;
        set
        {
            if (Equals(_selectedMycotoxinType, value))
            {
                return;
            }

            _selectedMycotoxinType = value;
            RaisePropertyChanged(nameof(SelectedMycotoxinType));
            UpdateGraphTitle(true, GetGraphTitle(Localize.GetValue("Mycotoxin"), _selectedMycotoxinType.Name));
        }
    }

    private GmoType _selectedGmoType;
    public GmoType SelectedGmoType
    {
        get => _selectedGmoType;
        set
        {
            if (Equals(_selectedGmoType, value))
            {
                return;
            }

            _selectedGmoType = value;
            RaisePropertyChanged(nameof(SelectedGmoType));
            UpdateGraphTitle(true, GetGraphTitle(Localize.GetValue("Gmo"), _selectedGmoType.Name));
        }
    }

    private AllergenType _selectedAllergenType;
    public AllergenType SelectedAllergenType
    {
        get => _selectedAllergenType;
        set
        {
            if (Equals(_selectedAllergenType, value))
            {
                return;
            }

            _selectedAllergenType = value;
            RaisePropertyChanged(nameof(SelectedAllergenType));
            UpdateGraphTitle(true, GetGraphTitle(Localize.GetValue("Allergen"), _selectedAllergenType.Name));
        }
    }

    private bool _isGeneralAnalytics;
    /// <summary>
    /// One of four category flags; UpdateGraphTitle acts only when a flag is set to true, so
    /// clearing a flag leaves the title unchanged.
    /// </summary>
    public bool IsGeneralAnalytics
    {
        get => _isGeneralAnalytics;
        set
        {
            if (_isGeneralAnalytics == value)
            {
                return;
            }

            _isGeneralAnalytics = value;
            RaisePropertyChanged(nameof(IsGeneralAnalytics));
            // With no selection yet, the Name is null and GetGraphTitle returns just the category
            // label.
            UpdateGraphTitle(value, GetGraphTitle(Localize.GetValue("GeneralAnalytics"), SelectedGeneralAnalyticsType?.Name));
        }
    }

    private bool _isMycotoxin;
    public bool IsMycotoxin
    {
        get => _isMycotoxin;
        set
        {
            if (_isMycotoxin == value)
            {
                return;
            }

            _isMycotoxin = value;
            // SelectedAnalyteType is computed from the flags, so bindings to it must be told when
            // a flag changes.
            RaisePropertyChanged(nameof(SelectedAnalyteType));
            RaisePropertyChanged(nameof(IsMycotoxin));
            UpdateGraphTitle(value, GetGraphTitle(Localize.GetValue("Mycotoxin"), SelectedMycotoxinType?.Name));
        }
    }

    private bool _isGmo;
    public bool IsGmo
    {
        get => _isGmo;
        set
        {
            if (_isGmo == value)
            {
                return;
            }

            _isGmo = value;
            RaisePropertyChanged(nameof(SelectedAnalyteType));
            RaisePropertyChanged(nameof(IsGmo));
            UpdateGraphTitle(value, GetGraphTitle(Localize.GetValue("Gmo"), SelectedGmoType?.Name));
        }
    }

    private bool _isAllergen;
    public bool IsAllergen
    {
        get => _isAllergen;
        set
        {
            if (_isAllergen == value)
            {
                return;
            }

            _isAllergen = value;
            RaisePropertyChanged(nameof(SelectedAnalyteType));
            RaisePropertyChanged(nameof(IsAllergen));
            UpdateGraphTitle(value, GetGraphTitle(Localize.GetValue("Allergen"), SelectedAllergenType?.Name));
        }
    }
    private string _graphTitle;
    public string GraphTitle
    {
        get => _graphTitle;
        set
        {
            // Ordinal comparison means a change in case alone counts as a new title and raises a
            // notification.
            if (string.Equals(_graphTitle, value, StringComparison.Ordinal))
            {
                return;
            }

            _graphTitle = value;
            base.RaisePropertyChanged(nameof(GraphTitle));
        }
    }

    private RadObservableCollection<GeneralAnalyticsType> _generalAnalyticsTypes;
    /// <summary>
    /// Filled once in the constructor from DashboardGraph and bound as the choices for the general
    /// analytics category; the three collections below work the same way for their categories.
    /// </summary>
    public RadObservableCollection<GeneralAnalyticsType> GeneralAnalyticsTypes
    {
        get => _generalAnalyticsTypes;
        set
        {
            if (Equals(_generalAnalyticsTypes, value))
            {
                return;
            }

            _generalAnalyticsTypes = value;
            RaisePropertyChanged(nameof(GeneralAnalyticsTypes));
        }
    }

    private RadObservableCollection<MycotoxinType> _mycotoxinTypes;
    public RadObservableCollection<MycotoxinType> MycotoxinTypes
    {
        get => _mycotoxinTypes;
        set
        {
            if (Equals(_mycotoxinTypes, value))
            {
                return;
            }

            _mycotoxinTypes = value;
            RaisePropertyChanged(nameof(MycotoxinTypes));
        }
    }

    private RadObservableCollection<GmoType> _gmoTypes;
    public RadObservableCollection<GmoType> GmoTypes
    {
        get => _gmoTypes;
        set
        {
            if (Equals(_gmoTypes, value))
            {
                return;
            }

            _gmoTypes = value;
            RaisePropertyChanged(nameof(GmoTypes));
        }
    }

    private RadObservableCollection<AllergenType> _allergenTypes;
    public RadObservableCollection<AllergenType> AllergenTypes
    {
        get => _allergenTypes;
        set
        {
            if (Equals(_allergenTypes, value))
            {
                return;
            }

            _allergenTypes = value;
            RaisePropertyChanged(nameof(AllergenTypes));
        }
    }

    public AddNewGraphViewModel(IDashboardViewModel dashboardViewModel, IDashboardChartFactory dashboardChartFactory)
    {
        _dashboardViewModel = dashboardViewModel;
        _dashboardChartFactory = dashboardChartFactory;

        // Set before any type is selected, so the title starts as the bare localized general
        // analytics label.
        IsGeneralAnalytics = true;

        var dashboardData = new RadObservableCollection<GeneralAnalyticsType>();

        // Method logic to initialize GeneralAnalyticsTypes
        foreach (var generalAnalytic in DashboardGraph.GetGeneralAnalyticsGraphTypes())
        {
            dashboardData.Add(generalAnalytic);
        }

        // Assigned through the property setter so its change notification fires after the
        // collection is filled.
        GeneralAnalyticsTypes = dashboardData;

        var mycotoxinTypes = new RadObservableCollection<MycotoxinType>();
        
        // Method logic to initialize MycotoxinTypes
        foreach (var mycotoxin in DashboardGraph.GetMycotoxinGraphTypes())
        {
            mycotoxinTypes.Add(mycotoxin);
        }

        MycotoxinTypes = mycotoxinTypes;

        var gmoTypes = new RadObservableCollection<GmoType>();
        
        // Method logic to initialize GmoTypes
        foreach (var generalAnalytic in DashboardGraph.GetGmoGraphTypes())
        {
            gmoTypes.Add(generalAnalytic);
        }
        
        GmoTypes = gmoTypes;

        var allergenTypes = new RadObservableCollection<AllergenType>();
        
        // Method logic to initialize AllergenTypes
        foreach (var allergen in DashboardGraph.GetAllergenGraphTypes())
        {
            allergenTypes.Add(allergen);
        }
        
        AllergenTypes = allergenTypes;
        
        AddGraphCommand = new AsyncRelayCommand<Button>(AddGraph);
        
        // Registers each validator under the name of the property it checks;
        // CallValidationForAddButton runs the same five validators directly.
        ErrorsByPropertyName.Add(nameof(SelectedGeneralAnalyticsType), ValidateSelectedGeneralAnalyticsType);
        ErrorsByPropertyName.Add(nameof(SelectedMycotoxinType), ValidateSelectedMycotoxinType);
        ErrorsByPropertyName.Add(nameof(SelectedGmoType), ValidateSelectedGmoType);
        ErrorsByPropertyName.Add(nameof(SelectedAllergenType), ValidateSelectedAllergenType);
        ErrorsByPropertyName.Add(nameof(GraphTitle), ValidateGraphTitle);
    }

    private async Task AddGraph(Button button)
    {
        // A true result means validation failed, so the dialog stays open with the errors shown.
        if (CallValidationForAddButton())
        {
            return;
        }
        
        // The category's selected type is not null here, because validation rejects a missing
        // selection for the active category.
        var graphType = GetGetGraphTypeView();
        var chart = _dashboardChartFactory.CreateChart(graphType);
        
        // If the factory returns an empty chart view, nothing is added, but the dialog still
        // closes below with a true result.
        if (chart is not IEmptyChartView)
        {
            // The busy indicator covers the awaited add and is turned off once the dashboard view
            // model finishes it.
            _dashboardViewModel.SetBusyIndicator(true);
            chart.SetChartTitle(GraphTitle);
            
            await _dashboardViewModel.AddNewGraphContent(chart, null);
            _dashboardViewModel.SetBusyIndicator(false);
        }
        
        // ParentOfType searches the button's visual ancestors for the RadWindow that hosts this
        // dialog.
        var parentWindow = button.ParentOfType<RadWindow>();
        parentWindow.DialogResult = true;
        parentWindow?.Close();
    }

    /// <summary>
    /// With no graph type, only the category label is returned. Otherwise the label, a dash, the
    /// type name and the localized word for graph are joined; for example, "Allergen" and "Bar"
    /// give "Allergen - Bar Graph" when the lookups return those words.
    /// </summary>
    private static string GetGraphTitle(string analyteType, string graphType = null)
    {
        if (graphType == null)
        {
            return analyteType;
        }

        return $"{analyteType} - {graphType} {Localize.GetValue("Graph")}";
    }

    /// <summary>
    /// Writes the title only when value is true, which is how the flag setters skip title changes
    /// when a flag is turned off.
    /// </summary>
    public void UpdateGraphTitle(bool value, string graphTitle)
    {
        if (!value)
        {
            return;
        }

        // Writes the field directly, skipping the GraphTitle setter's equality check, so a
        // notification is raised even if the text is unchanged.
        _graphTitle = graphTitle;
        base.RaisePropertyChanged(nameof(GraphTitle));
    }
    
    /// <summary>
    /// The checks run in a fixed order: if several flags are true, mycotoxin wins over GMO and GMO
    /// wins over allergen. General analytics is the fallback whenever none of those three is set,
    /// whatever IsGeneralAnalytics holds.
    /// </summary>
    private AnalyteType GetSelectedAnalyteType()
    {
        if (IsMycotoxin) return AnalyteType.Mycotoxin;
        if (IsGmo) return AnalyteType.Gmo;
        if (IsAllergen) return AnalyteType.Allergen;
        return AnalyteType.GeneralAnalytics;
    }

    public GraphType GetGetGraphTypeView()
    {
        var selectedType = SelectedAnalyteType;
        // GetSelectedAnalyteType returns only the four handled values, so the default arm is
        // reached only if this switch is given another AnalyteType.
        return selectedType switch
        {
            AnalyteType.GeneralAnalytics => DashboardGraph.GetGraphTypeFromGeneralAnalyticsGraphType(SelectedGeneralAnalyticsType.Type),
            AnalyteType.Mycotoxin => DashboardGraph.GetGraphTypeFromMycotoxinGraphType(SelectedMycotoxinType.Type),
            AnalyteType.Gmo => DashboardGraph.GetGraphTypeFromGmoGraphType(SelectedGmoType.Type),
            AnalyteType.Allergen => DashboardGraph.GetGraphTypeFromAllergenGraphType(SelectedAllergenType.Type),
            _ => throw new NotImplementedException(),
        };
    }
    
    /// <summary>
    /// Runs every validator, even for inactive categories, because each validator returns no error
    /// unless its own flag is set.
    /// </summary>
    private bool CallValidationForAddButton()
    {
        InvokeValidations(
            ValidateSelectedGeneralAnalyticsType,
            ValidateSelectedMycotoxinType,
            ValidateSelectedGmoType,
            ValidateSelectedAllergenType,
            ValidateGraphTitle);

        // Error notifications are raised only on failure, so all five bound fields show their
        // current messages at once.
        if (HasErrors)
        {
            InvokeErrorsChanged(nameof(SelectedGeneralAnalyticsType));
            InvokeErrorsChanged(nameof(SelectedMycotoxinType));
            InvokeErrorsChanged(nameof(SelectedGmoType));
            InvokeErrorsChanged(nameof(SelectedAllergenType));
            InvokeErrorsChanged(nameof(GraphTitle));
        }

        return HasErrors;
    }

    /// <summary>
    /// Reports an error only when this category is active and nothing is selected; an inactive
    /// category never blocks adding.
    /// </summary>
    private string[] ValidateSelectedGeneralAnalyticsType()
    {
        if (SelectedGeneralAnalyticsType == null && IsGeneralAnalytics)
        {
            return new[] { Localize.GetValue("ErrorMessage_EnterGeneralAnalyticsType") };
        }

        return Array.Empty<string>();
    }

    private string[] ValidateSelectedMycotoxinType()
    {
        if (SelectedMycotoxinType == null && IsMycotoxin)
        {
            return new[] { Localize.GetValue("ErrorMessage_EnterMycotoxinType") };
        }

        return Array.Empty<string>();
    }

    private string[] ValidateSelectedGmoType()
    {
        if (SelectedGmoType == null && IsGmo)
        {
            return new[] { Localize.GetValue("ErrorMessage_EnterGmoType") };
        }

        return Array.Empty<string>();
    }

    private string[] ValidateSelectedAllergenType()
    {
        if (SelectedAllergenType == null && IsAllergen)
        {
            return new[] { Localize.GetValue("ErrorMessage_EnterAllergenType") };
        }

        return Array.Empty<string>();
    }

    /// <summary>
    /// Null and empty titles are both rejected; a title made only of spaces passes this check.
    /// </summary>
    private string[] ValidateGraphTitle()
    {
        if (string.IsNullOrEmpty(GraphTitle))
        {
            return new[] { Localize.GetValue("ErrorMessage_EnterGraphTitle") };
        }

        return Array.Empty<string>();
    }
}
