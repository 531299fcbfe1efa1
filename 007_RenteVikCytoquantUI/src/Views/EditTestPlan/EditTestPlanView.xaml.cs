using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views.EditTestPlan;

public partial class EditTestPlanView : UserControl, IEditTestPlanView, ITransientDependency
{
    public EditTestPlanView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Requires a DataContext implementing IDataSavableModel; otherwise the cast throws instead of
    /// returning false.
    /// </summary>
    public bool IsDataSaved() => ((IDataSavableModel)DataContext!).IsDataSaved();
}
