using MediatR;

namespace RenteVik.DataManager.Shared.Core.Extensions;

public static class MediatorExtensions
{
    /// <summary>
    /// Sends the request and waits for its answer. The dialog handlers complete on the calling
    /// thread (or through the dispatcher), so this does not block the UI thread on itself.
    /// </summary>
    public static TResponse SendSync<TResponse>(this IMediator mediator, IRequest<TResponse> request)
        => mediator.Send(request).GetAwaiter().GetResult();
}
