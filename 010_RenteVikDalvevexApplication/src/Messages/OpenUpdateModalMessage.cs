/*
 * Message carrying an update type and the serial numbers it applies to. The type is stored both as
 * the base Value and in UpdateType.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Messages;

public class OpenUpdateModalMessage : ValueChangedMessage<UpdateType>
{
    public IList<string> SerialNumbers { get; }
    public UpdateType UpdateType { get; }

    public OpenUpdateModalMessage(UpdateType updateType, IList<string> serialNumbers) : base(updateType)
    {
        SerialNumbers = serialNumbers;
        UpdateType = updateType;
    }
}
