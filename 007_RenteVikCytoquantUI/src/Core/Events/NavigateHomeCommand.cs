/*
 * Payload-free MediatR request; NavigateHomeEventHandler answers it by going home.
 */
using MediatR;

namespace RenteVik.Cytoquant.UI.Core.Events
{
    public class NavigateHomeCommand : IRequest
    {
    }
}
