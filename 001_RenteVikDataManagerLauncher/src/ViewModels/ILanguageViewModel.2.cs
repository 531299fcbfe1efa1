/*
 * Contract for a view model whose single operation loads the language.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.ViewModels;

public interface ILanguageViewModel : ITransientDependency
{
    public void LoadLanguage();
}
