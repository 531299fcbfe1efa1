/*
 * Edits one operator taken from the shared selected-operator holder and sends its save and
 * navigation requests through the mediator. The constructor clears errors and change tracking
 * before it starts monitoring, so IsDataSaved reports only edits made in this view. Save returns
 * to the operator list only when the save response has no failures. Cancel clears the tracked
 * changes and errors before returning.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.Cytoquant.UI.Helpers.Operators;
using RenteVik.Cytoquant.UI.Core.ViewNavigation.Commands;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.UI.Events;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.ViewModels.Controls;

public class EditOperatorViewModel
    : IEditOperatorViewModel, ITransientDependency, IDataSavableModel
{
    private readonly IMediator _mediator;

    public OperatorViewModel Operator { get; private set; }

    public AsyncRelayCommand CancelCommand { get; }

    public AsyncRelayCommand SaveCommand { get; }

    public bool IsEditing { get; }

    public EditOperatorViewModel(
        IMediator mediator,
        ISelectedOperator op
        )
    {
        this.Operator = op.Operator;
        _mediator = mediator;
        Operator.ClearErrors();
        Operator.ClearPropertyChanged();

        Operator.StartMonitoringChanges();
        // An operator whose Id still has its default value is treated as new, so IsEditing is
        // false for it.
        IsEditing = Operator.Id != default;
        SaveCommand = new AsyncRelayCommand(Save);
        CancelCommand = new AsyncRelayCommand(Cancel);
    }

    private async Task Cancel()
    {
        await GoToOperators();
    }

    private async Task GoToOperators()
    {
        // Clearing the tracked changes first makes IsDataSaved return true for the discarded
        // edits.
        Operator.ClearPropertyChanged();
        Operator.ClearErrors();
        await _mediator.Send(new OperatorsCommandRequest());
    }

    private async Task Save()
    {
        var response = await _mediator.Send(new SaveOperatorRequest(Operator, false));
        // Prevents redirecting to the Operators page
        if (response.HasFailures)
            return;

        Operator.ClearPropertyChanged();
        await _mediator.Send(new OperatorsCommandRequest());
    }

    /// <summary>
    /// True while no monitored property has changed since the last ClearPropertyChanged.
    /// </summary>
    public bool IsDataSaved()
        => !Operator.IsPropertyChanged();
}
