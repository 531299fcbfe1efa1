namespace RenteVik.DataManager.Shared.Interfaces;

/// <summary>
/// It knows how to store and apply state of the UI.
/// </summary>
public interface IAppState : ISingletonDependency
{
    /// <summary>
    /// Track in AppState if it does not yet exist
    /// </summary>
    /// <typeparam name="T">Type of item to track.</typeparam>
    /// <param name="item">Item.</param>
    void Track<T>(T item);

    /// <summary>
    /// Apply current state to each control that uses it in current state.
    /// </summary>
    /// <typeparam name="T">Any window.</typeparam>
    /// <param name="item">Window instance.</param>
    void Apply<T>(T item);

    /// <summary>
    /// Overrides Apply with default action to the window.
    /// </summary>
    /// <typeparam name="T">Any window.</typeparam>
    /// <param name="item">Window instance.</param>
    void ApplyDefaults<T>(T item);

    /// <summary>
    /// Save item state.
    /// </summary>
    /// <typeparam name="T">Any window.</typeparam>
    /// <param name="item">Window instance.</param>
    void Save<T>(T item);

    /// <summary>
    /// Save all state of each item.
    /// </summary>
    void SaveAll();
}
