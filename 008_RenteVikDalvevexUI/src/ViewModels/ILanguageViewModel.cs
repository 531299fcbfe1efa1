/*
 * Transient-dependency contract with a single LoadLanguage call.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    public interface ILanguageViewModel : ITransientDependency
    {
        void LoadLanguage();
    }
}
