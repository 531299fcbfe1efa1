/*
 * Maps an integer id to a method name.
 */
using RenteVik.DataManager.Shared.Domain.Entities;

namespace RenteVik.Dalvevex.Domain.Entities.Reader
{
    public class Method : IdBase<int>
    {
        public string? MethodName { get; set; }
    }
}
