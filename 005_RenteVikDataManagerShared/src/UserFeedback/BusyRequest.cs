/*
 * Carries a cancellable delegate with no result plus optional busy text; BusyHandler runs it while
 * the main window is set busy.
 */
namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class BusyRequest : MediatR.IRequest
    {
        public BusyRequest(
            Func<CancellationToken, Task> task,
            string? busyContent = null)
        {
            Task = task;
            BusyContent = busyContent;
        }

        public Func<CancellationToken, Task> Task { get; }

        public string? BusyContent { get; }
    }
}
