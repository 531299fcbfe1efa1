/*
 * Holds one imported operator row: name, PIN and last modification time.
 */
namespace RenteVik.Cytoquant.UI.Core.Import.Operators;

public class OperatorImportModel
{
    public string Name { get; set; }
    public string Pin { get; set; }
    public DateTime ModifiedOn { get; set; }
}
