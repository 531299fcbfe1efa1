/*
 * Declares the instrument contract the application binds to. It combines one shared observable
 * Devices collection with asynchronous operations that each take the target view model. These
 * include plan and user upload and deletion, enabling and disabling, backup and restore, wiping,
 * deleting results, and a firmware update passed as a byte array.
 */
using System.Collections.ObjectModel;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Interfaces;

/// <summary>
/// Holds the instruments shown in the app and runs the operations on them.
/// </summary>
public interface IInstrumentManager
{
    ObservableCollection<IInstrumentViewModel> Devices { get; }
    Task CheckConnectedDevice();
    Task<ICollection<Measurement>> DownloadConnectedResults();
    /// <summary>
    /// Of the two password operations, this one reports DeviceErrors, while SetDevicePassword below
    /// reports only a bool.
    /// </summary>
    Task<DeviceErrors> SetLocalDevicePassword(IInstrumentViewModel device, string password);
    Task DisableDevice(IInstrumentViewModel device);
    Task EnableDevice(IInstrumentViewModel device);
    Task SyncDevice(IInstrumentViewModel device);
    Task UploadPlans(IInstrumentViewModel device, List<Plan> plans);
    Task UploadUsers(IInstrumentViewModel device, List<Operator> users);
    Task DeletePlan(IInstrumentViewModel device, string planName);
    Task DeleteUser(IInstrumentViewModel device, string userName);
    /// <summary>
    /// The backup comes in as the interface, while the device to restore must be the concrete
    /// InstrumentViewModel.
    /// </summary>
    Task RestoreDevice(IInstrumentViewModel backup, InstrumentViewModel device);
    Task BackupDevice(IInstrumentViewModel device, string path);
    Task Wipe(IInstrumentViewModel device);
    Task DeleteResults(IInstrumentViewModel device);
    Task<bool> SetDevicePassword(IInstrumentViewModel device, string password);
    Task UpdateDevice(IInstrumentViewModel device, byte[] firmware);
}
