/*
 * Internal transient contract carrying a reader view model and a reader entity as two settable
 * properties.
 */
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.ViewModels.Readers;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels
{
    internal interface IPasswordViewModel : ITransientDependency
    {
        AVProReaderViewModel AVProReaderViewModel { get; set; }
        
        AVProReader AVProReader { get; set; }
    }
}
