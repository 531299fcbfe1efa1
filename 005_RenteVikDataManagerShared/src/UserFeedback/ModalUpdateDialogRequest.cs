/*
 * MediatR request answered with a MessageBoxResult; the two button texts are optional.
 */
using MediatR;
using System.Windows;

namespace RenteVik.DataManager.Shared.UserFeedback;
public record ModalUpdateDialogRequest(string Message, string Title, string? ConfirmText = null, string? DenyText = null) : IRequest<MessageBoxResult>;
