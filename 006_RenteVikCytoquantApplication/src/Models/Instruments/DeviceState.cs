namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// Connection state of an instrument; operations need it Free.
/// </summary>
public enum DeviceState
{
    NotAvailable,
    Disconnected,
    PasswordRequired,
    Free,
    Sync,
    Disabled
}
