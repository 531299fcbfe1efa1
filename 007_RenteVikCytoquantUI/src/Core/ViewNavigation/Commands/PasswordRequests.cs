/*
 * Opens the two password dialogs for an instrument. Each handler resolves a view and builds a new
 * extended view model from the mediator, the request's instrument and the matching validator. It
 * then shows the view through WindowHost over the main window, with a localized title.
 */
using MediatR;
using FluentValidation;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.UI.Handlers;
using RenteVik.Cytoquant.UI.ViewModels.Instruments;
using RenteVik.Cytoquant.UI.Views;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;

/// <summary>Asks for the password this PC keeps for the instrument (PasswordView).</summary>
public record ShowPasswordRequest(IInstrumentViewModel Instrument) : IRequest;

public class ShowPasswordHandler(ICytoquantMainWindow mainWindow, IServiceProvider services, IMediator mediator,
    IValidator<SetPasswordViewModel> validator) : IRequestHandler<ShowPasswordRequest>
{
    public Task Handle(ShowPasswordRequest request, CancellationToken cancellationToken)
    {
        var view = services.GetRequiredService<IPasswordView>();
        // A new view model is built for every request, so state from an earlier dialog does not
        // carry over; the task below is returned as completed right after Show returns.
        view.SetDataContext(new ExtendedSetPasswordViewModel(mediator, request.Instrument, validator));
        WindowHost.Show(view, Localize.GetValue("Local_Password_Title"), mainWindow);
        return Task.CompletedTask;
    }
}

/// <summary>Changes the password on the instrument itself (ChangePasswordView).</summary>
public record ShowChangePasswordRequest(IInstrumentViewModel Instrument) : IRequest;

public class ShowChangePasswordHandler(ICytoquantMainWindow mainWindow, IServiceProvider services, IMediator mediator,
    IValidator<ChangePasswordViewModel> validator) : IRequestHandler<ShowChangePasswordRequest>
{
    public Task Handle(ShowChangePasswordRequest request, CancellationToken cancellationToken)
    {
        var view = services.GetRequiredService<IChangePasswordView>();
        // Same steps as ShowPasswordHandler, but with the change-password view, its validator and
        // its own title key.
        view.SetDataContext(new ExtendedChangePasswordViewModel(mediator, request.Instrument, validator));
        WindowHost.Show(view, Localize.GetValue("Device_Password_Title"), mainWindow);
        return Task.CompletedTask;
    }
}
