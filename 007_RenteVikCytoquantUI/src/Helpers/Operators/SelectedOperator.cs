using RenteVik.Cytoquant.Application.Models.Operators;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.UI.Helpers.Operators;

/// <summary>
/// The Operator the list hands to its edit or details screen: set before navigating, read by that screen's view model.
/// </summary>
public interface ISelectedOperator : ISingletonDependency
{
    OperatorViewModel Operator { get; set; }
}

public class SelectedOperator : ISelectedOperator, ISingletonDependency
{
    public OperatorViewModel Operator { get; set; }
}
