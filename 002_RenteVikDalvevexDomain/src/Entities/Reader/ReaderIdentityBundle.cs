/*
 * Carries a reader's name and location, either of which may be null.
 */
namespace RenteVik.Dalvevex.Domain.Entities.Reader;

public class ReaderIdentityBundle
{
    public string? Name { get; set; }
    public string? Location { get; set; }

}
