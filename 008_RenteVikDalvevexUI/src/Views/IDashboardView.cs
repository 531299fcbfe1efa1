namespace RenteVik.Dalvevex.UI.Views;

/// <summary>The dashboard page the menu's Dashboard entry shows.</summary>
public interface IDashboardView { }
