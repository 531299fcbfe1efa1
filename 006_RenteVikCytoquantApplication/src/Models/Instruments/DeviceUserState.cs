namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// Whether a user held by an instrument exists among the app's operators.
/// </summary>
public enum DeviceUserState
{
    Sync,
    NotExistent
}
