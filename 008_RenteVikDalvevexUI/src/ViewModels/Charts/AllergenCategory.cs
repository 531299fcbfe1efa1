namespace RenteVik.Dalvevex.UI.ViewModels.Charts;

/// <summary>The two result groups of the allergen number-of-tests-vs-result chart.</summary>
public enum AllergenCategory
{
    Positive,
    Negative
}
