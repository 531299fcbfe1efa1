/*
 * MediatR request with no response value, carrying a reader and a ForcedSetup flag as init-only
 * properties.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Helpers;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders
{
    public record ShowIdentityRequest(ExtendedReader Reader, bool ForcedSetup) : IRequest
    {
        public ExtendedReader Reader { get; init; } = Reader;
        public bool ForcedSetup { get; init; } = ForcedSetup;
    }
}
