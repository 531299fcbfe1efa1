/*
 * Message that holds a read-only list of report Guids.
 */
namespace RenteVik.Dalvevex.Application.Messages;

public class ReportsUpdatedMessage
{
	public ReportsUpdatedMessage(IReadOnlyList<Guid> reportIds)
	{
		ReportIds = reportIds;
	}

	public IReadOnlyList<Guid> ReportIds { get; }
}
