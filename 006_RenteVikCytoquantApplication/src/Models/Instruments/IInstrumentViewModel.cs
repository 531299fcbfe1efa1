using System.Collections.ObjectModel;

namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// One instrument as the app shows it: its stored fields, its connection state and the plans and
/// users it holds.
/// </summary>
public interface IInstrumentViewModel
{
    Guid Id { get; set; }
    string Name { get; set; }
    string HardwareId { get; set; }
    DeviceState Status { get; set; }
    DeviceState BackgroundStatus { get; set; }
    DateTime? LastDownload { get; set; }
    string Firmware { get; set; }
    bool IsDisabled { get; set; }
    string Password { get; set; }
    bool IsDownloading { get; set; }
    DateTime? LastQc { get; set; }
    bool? LastQcResult { get; set; }
    DateTime? LastBackup { get; set; }
    DateTime? LastRestore { get; set; }
    DateTime? LastDeleteResults { get; set; }
    DateTime? LastDeleteSettings { get; set; }
    DateTime? LastPassword { get; set; }
    DateTime? LastSettings { get; set; }
    DateTime? LastSync { get; set; }
    bool IsAwaitingPassword { get; }
    ObservableCollection<ExtendedDevicePlanModel> Plans { get; set; }
    ObservableCollection<ExtendedDeviceUserModel> Users { get; set; }
}
