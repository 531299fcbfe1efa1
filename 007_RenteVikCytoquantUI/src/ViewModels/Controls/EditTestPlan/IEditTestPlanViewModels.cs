/*
 * Empty marker interfaces, one for each test plan wizard step's view model.
 */
namespace RenteVik.Cytoquant.UI.ViewModels.Controls.EditTestPlan;

public interface IEditTestPlanViewModel { }

public interface IEditTestPlanReorderPhaseViewModel { }

public interface IEditTestPlanLastPhaseViewModel { }
