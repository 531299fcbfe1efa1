/*
 * Small message types with primary constructors. Two extend ValueChangedMessage, so their first
 * argument can also be read as Value; one carries a count and one carries nothing.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Messages;

public class OpenUpdateModalMessage(UpdateType updateType, IList<string> serialNumbers) : ValueChangedMessage<UpdateType>(updateType)
{
	public IList<string> SerialNumbers => serialNumbers;

	public UpdateType UpdateType => updateType;
}

public class PendingResultsMessage(int pendingResults)
{
	public int PendingResults => pendingResults;
}

public class StopServiceMessage(bool stopService) : ValueChangedMessage<bool>(stopService);

public class LanguageChangedMessage;
