/*
 * MediatR request with no response value, carrying one reader that is set when the request is
 * built.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Helpers;

namespace RenteVik.Dalvevex.Application.Handlers.AVProReaders
{
    public class ShowPasswordRequest(ExtendedReader reader) : IRequest
    {
        public ExtendedReader Reader { get; } = reader;
    }
}
