/*
 * Wraps an Operator for an instrument view, copying only its Name and ModifiedOn; State is
 * assigned afterwards through SetState or its setter.
 */
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

public class ExtendedDeviceUserModel : Operator
{
    public DeviceUserState State { get; set; }

    public ExtendedDeviceUserModel(Operator user)
    {
        Name = user.Name;
        ModifiedOn = user.ModifiedOn;
    }

    public void SetState(DeviceUserState state)
    {
        State = state;
    }
}
