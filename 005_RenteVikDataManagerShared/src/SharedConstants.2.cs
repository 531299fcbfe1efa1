namespace RenteVik.DataManager.Shared;

/// <summary>
/// Constants shared across the application.
/// </summary>
public static class SharedConstants
{
    /// <summary>
    /// Date format used by Cytoquant.
    /// </summary>
    public const string CytoquantDateFormat = "dd.MM.yyyy HH:mm";
}
