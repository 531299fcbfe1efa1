/*
 * Asks MediatR for a modal alert with optional button labels, answered with a MessageBoxResult.
 */
using MediatR;
using System.Windows;

namespace RenteVik.DataManager.Shared.UserFeedback;

public record ModalWindowsAlertRequest(
	string Message,
	string Title,
	string? ConfirmText = null,
	string? DenyText = null)
	: IRequest<MessageBoxResult>;
