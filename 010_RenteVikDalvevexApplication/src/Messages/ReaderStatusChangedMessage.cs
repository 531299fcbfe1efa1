/*
 * Carries one reader Guid; ExtendedReader sends it from SetStage and SetStatus.
 */
namespace RenteVik.Dalvevex.Application.Messages;

public class ReaderStatusChangedMessage
{
	public ReaderStatusChangedMessage(Guid readerId)
	{
		ReaderId = readerId;
	}

	public Guid ReaderId { get; }
}
