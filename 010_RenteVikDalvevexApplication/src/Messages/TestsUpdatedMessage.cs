/*
 * Message that holds a read-only list of test Guids.
 */
namespace RenteVik.Dalvevex.Application.Messages
{
	public class TestsUpdatedMessage
	{
		public TestsUpdatedMessage(IReadOnlyList<Guid> testIds)
		{
			TestIds = testIds;
		}

		public IReadOnlyList<Guid> TestIds { get; }
	}
}
