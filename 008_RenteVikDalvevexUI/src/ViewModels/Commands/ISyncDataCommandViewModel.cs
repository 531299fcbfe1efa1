/*
 * Internal contract exposing a read-write CanSync flag.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.UI.ViewModels.Commands
{
    internal interface ISyncDataCommandViewModel : ISingletonDependency
    {
        bool CanSync { get; set; }
    }
}
