/*
 * Maps each test plan wizard step to a NavigationHandler over that step's view interface; none of
 * the steps override IsMenuScreen, unlike the list screens, so all three keep the base class's
 * value.
 */
using MediatR;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands.TestPlans;

// The three steps of the test plan wizard.

public record NavigateEditTestPlanPhase1Request : IRequest;

public class NavigateEditTestPlanPhase1Handler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateEditTestPlanPhase1Request, IEditTestPlanView>(mainWindow, services);

public record NavigateEditTestPlanReorderPhaseRequest : IRequest;

public class NavigateEditTestPlanReorderPhaseHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateEditTestPlanReorderPhaseRequest, IEditTestPlanReorderPhaseView>(mainWindow, services);

public record NavigateEditTestPlanLastPhaseRequest : IRequest;

public class NavigateEditTestPlanLastPhaseHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateEditTestPlanLastPhaseRequest, IEditTesPlanLastPhaseView>(mainWindow, services);
