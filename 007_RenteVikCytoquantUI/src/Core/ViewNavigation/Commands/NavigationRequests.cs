/*
 * Pairs each main-window screen with a MediatR request record and a handler. Most handlers derive
 * from NavigationHandler, which receives the request type and the screen's view interface as its
 * type arguments. Only the list screens override IsMenuScreen. The two back requests skip the base
 * class entirely and call GoBack on the main window's navigation directly, so they need no view or
 * service provider.
 */
using MediatR;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;

// The main window's screens: one request each, handled by showing the screen's view.

public record NavigateLocationsRequest : IRequest;

public class NavigateLocationsHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateLocationsRequest, ILocationsView>(mainWindow, services)
{
    /// <summary>
    /// True only for the list screens (locations, operators, instruments); the edit and details
    /// handlers keep the base class's value.
    /// </summary>
    protected override bool IsMenuScreen => true;
}

public record NavigateEditLocationRequest : IRequest;

public class NavigateEditLocationHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateEditLocationRequest, IEditLocationView>(mainWindow, services);

public record OperatorsCommandRequest : IRequest;

public class OperatorsCommandHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<OperatorsCommandRequest, IOperatorsView>(mainWindow, services)
{
    protected override bool IsMenuScreen => true;
}

public record NavigateEditOperatorRequest : IRequest;

public class NavigateEditOperatorHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateEditOperatorRequest, IEditOperatorView>(mainWindow, services);

public record NavigateInstrumentsRequest : IRequest;

public class NavigateInstrumentsHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateInstrumentsRequest, IInstrumentsView>(mainWindow, services)
{
    protected override bool IsMenuScreen => true;
}

public record NavigateInstrumentDetailsRequest : IRequest;

public class NavigateInstrumentDetailsHandler(ICytoquantMainWindow mainWindow, IServiceProvider services)
    : NavigationHandler<NavigateInstrumentDetailsRequest, IDeviceDetailsView>(mainWindow, services);

/// <summary>From an instrument's details back to the instruments list.</summary>
public record NavigateBackInstrumentsRequest : IRequest;

/// <summary>
/// Behaves exactly like GoBackHandler: both return the task from Navigation.GoBack, so the caller
/// waits on that navigation.
/// </summary>
public class NavigateBackInstrumentsHandler(ICytoquantMainWindow mainWindow) : IRequestHandler<NavigateBackInstrumentsRequest>
{
    public Task Handle(NavigateBackInstrumentsRequest request, CancellationToken cancellationToken) => mainWindow.Navigation.GoBack();
}

/// <summary>Back to the previous screen (a wizard's previous step).</summary>
public record GoBackRequest : IRequest;

public class GoBackHandler(ICytoquantMainWindow mainWindow) : IRequestHandler<GoBackRequest>
{
    public Task Handle(GoBackRequest request, CancellationToken cancellationToken) => mainWindow.Navigation.GoBack();
}
