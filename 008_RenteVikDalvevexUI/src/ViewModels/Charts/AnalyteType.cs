namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

/// <summary>The analyte family a new dashboard graph is for.</summary>
public enum AnalyteType
{
    GeneralAnalytics,
    Mycotoxin,
    Gmo,
    Allergen
}
