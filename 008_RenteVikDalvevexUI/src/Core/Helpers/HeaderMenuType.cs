namespace RenteVik.Dalvevex.UI.Core.Helpers;

/// <summary>The main window's header menu entries.</summary>
public enum HeaderMenuType
{
    TestResults,
    Dashboard,
    Settings,
    Help,
    About
}
