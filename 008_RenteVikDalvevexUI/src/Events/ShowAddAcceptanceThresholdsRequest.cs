using MediatR;

namespace RenteVik.Dalvevex.UI.Events;

/// <summary>
/// Launches the Add Acceptance Thresholds window.
/// </summary>
public class ShowAddAcceptanceThresholdsRequest : IRequest<bool>
{
}
