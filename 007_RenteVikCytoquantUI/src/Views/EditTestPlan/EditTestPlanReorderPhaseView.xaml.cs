/*
 * Enables RowReorderBehavior on the test points grid when the view is built, and reports saved
 * status by asking its data context, which must implement IDataSavableModel or the cast throws.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Controls.DragDrop;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views.EditTestPlan;

/// <summary>
/// Interaction logic for EditTestPlanReorderPhaseView.xaml
/// </summary>
public partial class EditTestPlanReorderPhaseView : UserControl, IEditTestPlanReorderPhaseView, ITransientDependency, IEditable, IDataSavable
{
    public EditTestPlanReorderPhaseView()
    {
        InitializeComponent();
        RowReorderBehavior.SetIsEnabled(TestPointsGridView, true);
    }

    public bool IsDataSaved()
    {
        return ((IDataSavableModel)DataContext).IsDataSaved();
    }
}
