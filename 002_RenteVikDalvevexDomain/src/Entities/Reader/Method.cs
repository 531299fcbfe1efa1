using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// Keyed by int, unlike the Guid-keyed report entities.
/// </summary>
public class Method : IdBase<int>
{
    /// <summary>
    /// Gets or sets the method name.
    /// </summary>
    public string MethodName { get; set; }
}
