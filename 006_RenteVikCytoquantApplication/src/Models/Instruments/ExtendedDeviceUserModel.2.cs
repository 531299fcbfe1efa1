using System.ComponentModel.DataAnnotations;
using RenteVik.Cytoquant.Application.ViewModels.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Operators;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// A class to combine ModifiedOn time, Name and DeviceUserState
/// </summary>
public class ExtendedDeviceUserModel : Operator
{
    /// <summary>
    /// Gets or sets the state on device
    /// </summary>
    public DeviceUserState State
    {
        get;
        set;
    }

    /// <summary>
    /// Constructor from user
    /// </summary>
    public ExtendedDeviceUserModel(Operator user)
    {
        Name = user.Name;
        ModifiedOn = user.ModifiedOn;
    }

    /// <summary>
    /// Sets the state on device
    /// </summary>
    public void SetState(DeviceUserState state)
    {
        State = state;
    }
}
