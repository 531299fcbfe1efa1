/*
 * Exposes one async command per settings section, each created once in the constructor. Every
 * command only sends a request object through the MediatR mediator, so the handler registered for
 * that request decides what is shown. The mediator is the only state the commands share. With the
 * toolkit's default options, an AsyncRelayCommand reports it cannot execute while its previous run
 * is still in progress.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.DataManager.Shared.Interfaces;
using System.Threading.Tasks;

namespace RenteVik.Dalvevex.UI.ViewModels;

public class SettingsViewModel : ISettingsViewModel, ITransientDependency
{
    private readonly IMediator _mediator;

    public AsyncRelayCommand ReadersCommand { get; }
    public AsyncRelayCommand LimsCommand { get; }
    public AsyncRelayCommand DataSharingCommand { get; }
    public AsyncRelayCommand ReportCommand { get; }
    public AsyncRelayCommand LanguageCommand { get; }
    public AsyncRelayCommand AcceptanceThresholdsCommand { get; }
    public AsyncRelayCommand BackupCommand { get; }

    public SettingsViewModel(IMediator mediator)
    {
        _mediator = mediator;
        ReadersCommand = new(ShowReaders);
        LimsCommand = new(ShowLims);
        DataSharingCommand = new(ShowDataSharing);
        ReportCommand = new(ShowReport);
        LanguageCommand = new(ShowLanguage);
        AcceptanceThresholdsCommand = new(ShowAcceptanceThresholds);
        BackupCommand = new(ShowBackup);
    }

    public async Task ShowReaders()
    {
        await _mediator.Send(new ShowReadersRequest());
    }

    public async Task ShowLims()
    {
        await _mediator.Send(new ShowLimsRequest());
    }

    public async Task ShowDataSharing()
    {
        await _mediator.Send(new ShowDataSharingRequest());
    }

    public async Task ShowReport()
    {
        await _mediator.Send(new ShowReportRequest());
    }

    public async Task ShowLanguage()
    {
        await _mediator.Send(new ShowLanguageRequest());
    }

    public async Task ShowAcceptanceThresholds()
    {
        // This request type does not follow the Show…Request naming of the others, so its handler
        // is matched by this exact type.
        await _mediator.Send(new ShowThresholdsHandlerRequest());
    }

    public async Task ShowBackup()
    {
        await _mediator.Send(new ShowBackupRequest());
    }
}
