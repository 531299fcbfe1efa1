using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// Data model for all analytetype data related to the Machine Settings
/// </summary>
public class AnalyteType
{
    /// <summary>
    /// Test Mode
    /// </summary>
    public TestMode TestMode { get; init; }

    /// <summary>
    /// the name to be displayed
    /// </summary>
    public string Name { get; init; }
}
