/*
 * Message whose Value is the completion percentage given by the sender.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace RenteVik.Dalvevex.Application.Messages;

public class ProgressBarMessage: ValueChangedMessage<int>
{
    public ProgressBarMessage(int percentageCompleted) : base(percentageCompleted)
    {
    }
}
