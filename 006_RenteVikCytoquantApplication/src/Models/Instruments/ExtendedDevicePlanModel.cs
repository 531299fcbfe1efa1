/*
 * Wraps a Plan for an instrument view, copying only its Name and ModifiedOn, and starts State at
 * UpToDate until SetState changes it.
 */
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

public class ExtendedDevicePlanModel : Plan
{
    public DevicePlanState State { get; set; }

    public ExtendedDevicePlanModel (Plan plan)
    {
        State = DevicePlanState.UpToDate;
        Name = plan.Name;
        ModifiedOn = plan.ModifiedOn;
    }

    public void SetState(DevicePlanState state)
    {
        State = state;
    }
}
