/*
 * A contract with one method, LoadLanguage, marked as a transient dependency.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Launcher.ViewModels;

public interface ILanguageViewModel : ITransientDependency
{
    void LoadLanguage();
}
