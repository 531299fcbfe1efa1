/*
 * Names a toxin and stores its colour as an integer.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Toxin : IdBase<int>
    {
        public string? Name { get; set; }
        public int Colour { get; set; }
    }
}
