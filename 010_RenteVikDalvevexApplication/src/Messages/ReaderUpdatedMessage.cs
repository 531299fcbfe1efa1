/*
 * Message whose Value is the AVProReader instance passed to the constructor.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Messages;

public class ReaderUpdatedMessage : ValueChangedMessage<AVProReader>
{
    public ReaderUpdatedMessage(AVProReader value) : base(value)
    {
    }
}
