/*
 * Message whose payload is a list of archived TestReport entities.
 */
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Messages;

public record ArchivedResultsLoadedMessage(List<TestReport> ArchivedReports);
