namespace RenteVik.Dalvevex.Domain.Entities.Reader;

/// <summary>
/// Has no key base class; Number is text and TestTypeId is required.
/// </summary>
public class Product
{
    /// <summary>
    /// Gets or sets the product number.
    /// </summary>
    public string Number { get; set; }

    /// <summary>
    /// Gets or sets the product name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the test type id.
    /// </summary>
    public int TestTypeId { get; set; }
}
