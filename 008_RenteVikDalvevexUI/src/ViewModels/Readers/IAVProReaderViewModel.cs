/*
 * Contract through which a reader view model exposes its AVProReader entity as read-only.
 */
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Readers
{
    public interface IAVProReaderViewModel : ISingletonDependency
    {
        AVProReader AVProReader { get; }
    }
}
