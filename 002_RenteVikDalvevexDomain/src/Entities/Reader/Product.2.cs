/*
 * Holds a product number and name tied to a test type, with no id of its own.
 */
namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Product
    {
        public string? Number { get; set; } 
        public string? Name { get; set; } 
        public int TestTypeId { get; set; }
    }
}
