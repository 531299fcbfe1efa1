/*
 * Carries no data; TestResultsHandler handles it by navigating to the home view.
 */
using MediatR;

namespace RenteVik.Dalvevex.UI.Events;

public class ShowTestResultsRequest : IRequest
{
}
