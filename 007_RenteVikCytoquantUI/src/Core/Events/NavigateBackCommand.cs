/*
 * Payload-free MediatR request with no response, asking to navigate back.
 */
using MediatR;

namespace RenteVik.Cytoquant.UI.Core.Events
{
    public class NavigateBackCommand : IRequest
    {
    }
}
