namespace RenteVik.Cytoquant.UI.Core.ViewNavigation;

/// <summary>
/// The main window's view history: entry 0 is the home view (the measurements).
/// </summary>
public interface IViewNavigation
{
    object CurrentView { get; }

    /// <summary>True when the current view holds changes that are not saved.</summary>
    bool IsDataUnsaved();

    /// <summary>Lets the current view store its state (grid layouts) before the app state is saved.</summary>
    void SaveCurrentView();

    Task GoHome();

    Task GoBack();

    /// <summary>
    /// Shows the view. With <paramref name="replaceCurrent"/> the current view (a finished edit form)
    /// leaves the history, so going back skips it.
    /// </summary>
    Task NavigateAsync(object viewContent, bool replaceCurrent = false);
}
