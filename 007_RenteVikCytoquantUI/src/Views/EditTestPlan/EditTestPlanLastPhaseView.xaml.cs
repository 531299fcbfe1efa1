/*
 * Code-behind for the last step of test-plan editing: it loads its markup and reports save state
 * by asking its data context.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views.EditTestPlan;

public partial class EditTestPlanLastPhaseView : UserControl, IEditTesPlanLastPhaseView, ITransientDependency
{
    public EditTestPlanLastPhaseView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws unless the data context implements IDataSavableModel.
    /// </summary>
    public bool IsDataSaved() => ((IDataSavableModel)DataContext!).IsDataSaved();
}
