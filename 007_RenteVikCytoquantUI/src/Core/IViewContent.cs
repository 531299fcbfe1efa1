namespace RenteVik.Cytoquant.UI.Core;

/// <summary>
/// A host whose content a navigation replaces (the main window).
/// </summary>
public interface IViewContent
{
    object GetContent();

    void SetContent(object content);
}
