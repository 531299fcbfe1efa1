using MediatR;

namespace RenteVik.DataManager.Launcher.AppLaunchers;

/// <summary>
/// Represents inbound request to show Dalvevex UI.
/// </summary>
public record ShowDalvevexCommand : IRequest;
