/*
 * Code-behind for the test-plan editing view: after loading its markup, it binds the grid's
 * selection to its view model through two commands, and it reports save state through the data
 * context.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.UI.Core.Extensions;
using RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan;
using RenteVik.DataManager.Shared.Interfaces;
using System.Windows.Controls;

namespace RenteVik.Cytoquant.UI.Views.EditTestPlan;

public partial class EditTestPlanView : UserControl, IEditTestPlanView, ITransientDependency
{
    public EditTestPlanView()
    {
        InitializeComponent();

        // The test points selected reach the view model (Next takes them to the reorder step).
        var viewModel = (EditTestPlanViewModel)DataContext;
        TestPointsGridView.BindSelection(viewModel.SelectedItems, viewModel.SelectionChangingCommand, viewModel.SelectionChangedCommand);
    }

    public bool IsDataSaved() => ((IDataSavableModel)DataContext!).IsDataSaved();
}
