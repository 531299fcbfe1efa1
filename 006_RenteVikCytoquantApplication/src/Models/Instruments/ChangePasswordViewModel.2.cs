using System.ComponentModel.DataAnnotations;
using FluentValidation;
using RenteVik.Cytoquant.Application.ViewModels.Instruments;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// Contains all required fields to verify and replace password for a Device, which is involved.
/// </summary>
public class ChangePasswordViewModel : ErrorNotifyingBase<ChangePasswordViewModel>
{
    public ChangePasswordViewModel(IInstrumentViewModel model, IValidator<ChangePasswordViewModel> validator) : base(validator)
    {
        Device = model;
    }

    /// <summary>
    /// Gets or sets the device for which to change password.
    /// </summary>
    public IInstrumentViewModel Device
    {
        get;
        set
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(Device));
        }
    }

    /// <summary>
    /// Gets or sets the outdated password.
    /// </summary>
    public string? OldPassword
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(OldPassword));
        }
    }

    /// <summary>
    /// Gets or sets the new password.
    /// </summary>
    [MaxLength(20, ErrorMessageResourceName = "Password_Error_Length", ErrorMessageResourceType = typeof(Properties.Resources))]
    [MinLength(1, ErrorMessageResourceName = "Password_Error_Length", ErrorMessageResourceType = typeof(Properties.Resources))]
    public string? NewPassword
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(NewPassword));
        }
    }

    /// <summary>
    /// Gets or sets the new password again for confirmation.
    /// </summary>
    [MaxLength(20, ErrorMessageResourceName = "Password_Error_Length", ErrorMessageResourceType = typeof(Properties.Resources))]
    [MinLength(1, ErrorMessageResourceName = "Password_Error_Length", ErrorMessageResourceType = typeof(Properties.Resources))]
    public string? RepeatPassword
    {
        get;
        set
        {
            if (string.Equals(field, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(RepeatPassword));
        }
    }
}
