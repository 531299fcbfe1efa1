namespace RenteVik.Dalvevex.UI.Core
{
    /// <summary>
    /// Lets a navigation system swap the displayed content of an owner without replacing the view.
    /// </summary>
    public interface IViewContent
    {
        /// <summary>
        /// Returns the content for the view content.
        /// </summary>
        object GetContent();

        /// <summary>
        /// Sets the content of the view content instance.
        /// </summary>
        void SetContent(object content);
    }
}
