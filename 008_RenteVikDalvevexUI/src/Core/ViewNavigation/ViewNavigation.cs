/*
 * Keeps a back/forward history of views for one owner. Entry 0 is the owner's content at
 * construction and acts as home. Every move pushes the chosen view into the owner through
 * IViewContent.SetContent and then calls OnViewNavigated on views that implement
 * IViewNavigatedHandler.
 */
using RenteVik.Dalvevex.UI.Core.ViewNavigation;
using System;
using System.Collections.Generic;

namespace RenteVik.Dalvevex.UI.Core.ViewNavigation;

public class ViewNavigation : IViewNavigation
{
    private int _currentViewIndex;
    private readonly IViewContent _viewContent;

    private readonly List<object> _viewHistory = new();

    public ViewNavigation(IViewContent viewContent)
    {
        // An owner with no current content cannot seed the home entry, so construction fails.
        var view = viewContent.GetContent() ?? throw new ArgumentException("No current view");
        _viewContent = viewContent;
        _viewHistory.Add(view);
    }

    public bool CanGoHome => CanGoBack;

    public bool CanGoBack => _currentViewIndex > 0;

    public bool CanGoForward => _currentViewIndex < _viewHistory.Count - 1;

    public object CurrentView => _viewHistory[_currentViewIndex];

    public void Clear()
    {
        // Clear truncates to home even when the current view is home but forward entries exist.
        if (_viewHistory.Count == 1)
            return;

        _viewHistory.RemoveRange(1, _viewHistory.Count - 1);
        _currentViewIndex = 0;

        SetContent(_currentViewIndex);
    }

    public void GoHome()
    {
        if (!CanGoHome)
            throw new InvalidOperationException();

        Clear();
    }

    public void GoBack()
    {
        if (!CanGoBack)
            throw new InvalidOperationException();

        _currentViewIndex--;
        SetContent(_currentViewIndex);
    }

    public void GoForward()
    {
        if (!CanGoForward)
            throw new InvalidOperationException();

        _currentViewIndex++;
        SetContent(_currentViewIndex);
    }

    public void Navigate(object viewContent)
    {
        // Reference equality: re-navigating to the current view does nothing, not even the
        // navigated callback.
        if (CurrentView == viewContent)
            return;

        // Content is set before history changes, so if it throws, the history is left as it was.
        SetContent(viewContent);

        // Forward entries are dropped first. For example, [A,B,C] at B, then navigating to D,
        // gives [A,B,D] with D current.
        _viewHistory.RemoveRange(_currentViewIndex + 1, _viewHistory.Count - _currentViewIndex - 1);
        _viewHistory.Add(viewContent);
        _currentViewIndex++;
    }

    private void SetContent(object viewContent)
    {
        _viewContent.SetContent(viewContent);

        if (viewContent is IViewNavigatedHandler viewNavigatedHandler)
        {
            viewNavigatedHandler.OnViewNavigated();
        }
    }

    private void SetContent(int viewIndex)
    {
        SetContent(_viewHistory[viewIndex]);
    }
}
