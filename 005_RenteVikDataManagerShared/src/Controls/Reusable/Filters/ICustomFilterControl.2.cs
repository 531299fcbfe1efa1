namespace RenteVik.DataManager.Shared.Controls.Reusable.Filters;

/// <summary>
///     Control with custom filter.
/// </summary>
public interface ICustomFilterControl
{
    /// <summary>
    /// Resets the control's custom filter to its unfiltered state.
    /// </summary>
    void ClearFilter();
}
