/*
 * Message type with no data; only its type tells receivers something.
 */
namespace RenteVik.Dalvevex.Application.Messages
{
	public class ReadersUpdatedMessage
	{
	}
}
