/*
 * Singleton contract for tracking objects, applying saved or default state, and saving.
 */
namespace RenteVik.DataManager.Shared.Interfaces;

public interface IAppState : ISingletonDependency
{
    public void Track<T>(T item);
    void Apply<T>(T item);
    void ApplyDefaults<T>(T item);
    void Save<T>(T item);
    void SaveAll();
}
