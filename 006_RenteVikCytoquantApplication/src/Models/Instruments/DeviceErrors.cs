namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// Outcome of a connection to an instrument; zero is success.
/// </summary>
public enum DeviceErrors
{
    None,
    WrongPassword,
    NotConnected
}
