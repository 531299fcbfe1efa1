/*
 * Contract for a filter control that can reset its own filter.
 */
namespace RenteVik.DataManager.Shared.Controls.Reusable.Filters;

public interface ICustomFilterControl
{
    void ClearFilter();
}
