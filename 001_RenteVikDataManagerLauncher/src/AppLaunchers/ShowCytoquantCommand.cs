using MediatR;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

/// <summary>
/// Represents inbound request to show Cytoquant UI.
/// </summary>
public record ShowCytoquantCommand : IRequest;
