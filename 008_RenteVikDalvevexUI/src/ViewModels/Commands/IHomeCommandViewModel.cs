namespace RenteVik.Dalvevex.UI.ViewModels.Commands;

/// <summary>The header's home button.</summary>
public interface IHomeCommandViewModel { }
