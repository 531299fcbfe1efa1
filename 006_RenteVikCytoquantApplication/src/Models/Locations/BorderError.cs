namespace RenteVik.Cytoquant.Application.Models.Locations;

/// <summary>
/// Result of checking a location's lower and upper thresholds against each other and against the
/// unit's detection limit.
/// </summary>
public enum BorderError
{
    OK,
    OnlyLower,
    LowerAboveUpper,
    LowerAboveLimit,
    UpperAboveLimit,
    BothAboveLimit
}
