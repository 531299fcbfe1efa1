using System.ComponentModel.DataAnnotations;
using RenteVik.Cytoquant.Application.ViewModels.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// A class to combine ModifiedOn time, Name and PlanState
/// </summary>
public class ExtendedDevicePlanModel : Plan
{
    /// <summary>
    /// Gets or sets the plan state on device
    /// </summary>
    public DevicePlanState State
    {
        get;
        set;
    }

    /// <summary>
    /// Constructor from plan.
    /// </summary>
    public ExtendedDevicePlanModel(Plan plan)
    {
        // A new wrapper assumes the plan is current on the device until SetState says otherwise.
        State = DevicePlanState.UpToDate;
        Name = plan.Name;
        ModifiedOn = plan.ModifiedOn;
    }

    /// <summary>
    /// Sets the plan state on device
    /// </summary>
    public void SetState(DevicePlanState state)
    {
        State = state;
    }
}
