namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// How a plan held by an instrument compares with the app's plan of the same name.
/// </summary>
public enum DevicePlanState
{
    UpToDate,
    Sync,
    Modified,
    NotExistent
}
