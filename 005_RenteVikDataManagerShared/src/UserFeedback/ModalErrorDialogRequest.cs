/*
 * Record for an error dialog; ConfirmText and DenyText are optional, defaulting to null.
 */
using System.Windows;
using MediatR;

namespace RenteVik.DataManager.Shared.UserFeedback
{
    public record ModalErrorDialogRequest(
        string Message,
        string Title,
        string? ConfirmText = null,
        string? DenyText = null) : IRequest<MessageBoxResult>;
}
