/*
 * Carries a cancellable delegate returning T plus optional busy text; BusyHandler<T> runs it and
 * returns the delegate's value.
 */
namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class BusyRequest<T> : MediatR.IRequest<T>
    {
        public BusyRequest(
            Func<CancellationToken, Task<T>> task,
            string? busyContent = null)
        {
            Task = task;
            BusyContent = busyContent;
        }

        public Func<CancellationToken, Task<T>> Task { get; }

        public string? BusyContent { get; }
    }
}
