using RenteVik.Cytoquant.Application.Interfaces;

namespace RenteVik.Cytoquant.UI.Core.ViewNavigation;

/// <summary>
/// Keeps a view history and an index into it. Entry 0 is the content present at construction and is
/// never removed.
/// </summary>
public class ViewNavigation : IViewNavigation
{
    private readonly IViewContent _viewContent;
    private readonly List<object> _viewHistory = new();
    private int _currentViewIndex;

    public ViewNavigation(IViewContent viewContent)
    {
        var view = viewContent.GetContent() ?? throw new ArgumentException("No current view");
        _viewContent = viewContent;
        _viewHistory.Add(view);
    }

    public object CurrentView => _viewHistory[_currentViewIndex];

    public bool IsDataUnsaved() => CurrentView is IDataSavable savable && !savable.IsDataSaved();

    public void SaveCurrentView()
    {
        if (CurrentView is IStateSavable stateSavable)
            stateSavable.SaveState();
    }

    public Task GoHome()
    {
        if (_viewHistory.Count > 1)
            _viewHistory.RemoveRange(1, _viewHistory.Count - 1);
        _currentViewIndex = 0;
        _viewContent.SetContent(CurrentView);
        return Task.CompletedTask;
    }

    public Task GoBack()
    {
        if (_currentViewIndex > 0)
        {
            _currentViewIndex--;
            _viewContent.SetContent(CurrentView);
        }

        return Task.CompletedTask;
    }

    public Task NavigateAsync(object viewContent, bool replaceCurrent = false)
    {
        if (CurrentView == viewContent)
            return Task.CompletedTask;

        // forward entries are discarded; the current one too when it is replaced (never the home view)
        _viewHistory.RemoveRange(_currentViewIndex + 1, _viewHistory.Count - _currentViewIndex - 1);
        if (replaceCurrent && _currentViewIndex > 0)
        {
            _viewHistory.RemoveAt(_currentViewIndex);
            _currentViewIndex--;
        }

        _viewHistory.Add(viewContent);
        _currentViewIndex++;
        _viewContent.SetContent(viewContent);
        return Task.CompletedTask;
    }
}
