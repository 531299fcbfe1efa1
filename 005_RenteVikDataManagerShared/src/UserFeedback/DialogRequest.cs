/*
 * Describes a confirmation dialog for DialogHandler: message, title, button texts and whether to
 * use the warning variant.
 */
using System.Windows;
using MediatR;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public class DialogRequest : IRequest<MessageBoxResult>
    {
        public DialogRequest(string message, string title, string confirmText, string? denyText = null, bool warning = false)
        {
            Message = message;
            Title = title;
            ConfirmText = confirmText;
            // DenyText defaults to null and Warning to false, giving a plain ModalDialog unless
            // the caller opts in.
            DenyText = denyText;
            Warning = warning;
        }

        public string Message { get; set; }

        public string Title { get; set; }

        public string ConfirmText { get; set; }

        public string? DenyText { get; set; }

        public bool Warning { get; set; }
    }
}
