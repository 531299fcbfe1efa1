namespace RenteVik.Dalvevex.UI.ViewModels;

/// <summary>Which of a report's (up to three) test results a model stands for.</summary>
public enum TestIndex
{
    First,
    Second,
    Third
}
