namespace RenteVik.DataManager.Shared.ViewModels;

/// <summary>
/// The About popup's view model, set as the popup's DataContext.
/// </summary>
public interface IAboutViewModel
{
}
