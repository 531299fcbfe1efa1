/*
 * Holds the instrument and the three password strings that a password-change form binds to, and
 * hands the FluentValidation rules to the base class. Each setter stores a new value and raises a
 * change notification only when the value differs. Strings are compared ordinally, so a change in
 * letter case counts as a change.
 */
using FluentValidation;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

public class ChangePasswordViewModel : ErrorNotifyingBase<ChangePasswordViewModel>
{
    public ChangePasswordViewModel(IInstrumentViewModel model, IValidator<ChangePasswordViewModel> validator) : base(
        validator)
    {
        // The constructor writes the field directly, so no Device change notification is raised
        // during construction.
        _device = model;
    }

    private IInstrumentViewModel _device;

    public IInstrumentViewModel Device
    {
        get => _device;
        set
        {
            if (Equals(_device, value)) return;
            _device = value;
            OnPropertyChanged(nameof(Device));
        }
    }

    private string _oldPassword;

    public string OldPassword
    {
        get => _oldPassword;
        set
        {
            if (string.Equals(_oldPassword, value, StringComparison.Ordinal)) return;
            _oldPassword = value;
            OnPropertyChanged(nameof(OldPassword));
        }
    }

    private string _newPassword;

    public string NewPassword
    {
        get => _newPassword;
        set
        {
            if (string.Equals(_newPassword, value, StringComparison.Ordinal)) return;
            _newPassword = value;
            OnPropertyChanged(nameof(NewPassword));
        }
    }

    private string _repeatPassword;

    public string RepeatPassword
    {
        get => _repeatPassword;
        set
        {
            if (string.Equals(_repeatPassword, value, StringComparison.Ordinal)) return;
            _repeatPassword = value;
            OnPropertyChanged(nameof(RepeatPassword));
        }
    }
}
