/*
 * Message that keeps the same list of reader Guids it was given.
 */
namespace RenteVik.Dalvevex.Application.Messages
{
	public class ReaderIdentitiesUpdatedMessage
	{
		public ReaderIdentitiesUpdatedMessage(List<Guid> readerIds)
		{
			ReaderIds = readerIds;
		}

		public List<Guid> ReaderIds { get; }
	}
}
