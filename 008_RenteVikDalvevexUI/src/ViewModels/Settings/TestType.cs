namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// Data model for all testtype data related to the Machine Settings
/// </summary>
public class TestType
{
    /// <summary>
    /// the color to be displayed
    /// </summary>
    public int Color { get; init; }

    /// <summary>
    /// the name to be displayed
    /// </summary>
    public string Name { get; init; }
}
