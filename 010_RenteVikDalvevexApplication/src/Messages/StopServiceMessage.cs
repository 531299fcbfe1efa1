/*
 * Message whose Value is the boolean flag given when it is created.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace RenteVik.Dalvevex.Application.Messages;

public class StopServiceMessage : ValueChangedMessage<bool>
{
    public StopServiceMessage(bool stopService) : base(stopService)
    {
    }
}
