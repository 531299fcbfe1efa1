/*
 * Keeps an observable list of device view models in step with the stored instrument records, and
 * runs each device operation against both. The constructor seeds three instrument rows when the
 * table is empty, turns on cross-thread collection synchronization, then starts a background load
 * that asks the mediator to build one view model per stored instrument. Public operations take the
 * single-slot semaphore, change the view model and the stored record, save, and release. Upload,
 * sync and check-connection calls end by re-marking plan and user states against the lists
 * returned by the mediator requests.
 */
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using System.Collections.ObjectModel;
using System.Windows.Data;
using MediatR;
using RenteVik.Cytoquant.Application.Handlers.Instruments;
using RenteVik.Cytoquant.Application.Handlers.Operators;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using RenteVik.Cytoquant.Domain.Entities.Operators;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Cytoquant.Infrastructure.InstrumentManager;

/// <summary>
/// One data context, one mediator and one semaphore are shared by every call on an instance, so
/// operations that await the semaphore run one at a time against them.
/// </summary>
public class InstrumentManager : ISingletonDependency, IInstrumentManager
{
    /// <summary>
    /// Filled by the background load started in the constructor, so it can still be empty, or
    /// partly filled, when the constructor returns.
    /// </summary>
    public ObservableCollection<IInstrumentViewModel> Devices { get;  } = new();
    /// <summary>
    /// Initial count 1, so it works as an async mutex; each operation releases it once on its
    /// normal path.
    /// </summary>
    private readonly SemaphoreSlim _semaphore;
    private readonly IDataContext _context;
    private readonly IMediator _mediator;
    
    /// <summary>
    /// Static, so every instance locks the same object; WPF takes this lock when it reads Devices
    /// from the UI thread.
    /// </summary>
    private static readonly object DevicesLock = new();

    public InstrumentManager(IDataContext context, IMediator mediator)
    {
        _semaphore = new SemaphoreSlim(1);
        
        _context = context;
        _mediator = mediator;
       
        // Seeding happens only on an empty table: three rows with hardware ids 1, 2 and 3, the
        // first disabled and the third with no name, saved together before the load reads them.
        if (!_context.Instruments.Any())
        {
            _context.Instruments.Add(new Instrument()
            {
                Firmware = "VERSION1",
                HardwareId = "1",
                Name = "Disabled",
                IsDisabled = true
            });
            
            _context.Instruments.Add(new Instrument()
            {
                Firmware = "VERSION1",
                HardwareId = "2",
                Name = "Enabled",
                IsDisabled = false
            });
            
            _context.Instruments.Add(new Instrument()
            {
                Firmware = "VERSION1",
                HardwareId = "3",
                Name = null,
                IsDisabled = false
            });
            
            
            _context.SaveChanges();
        }

        // Invoke blocks until the UI thread has registered the lock, so synchronization is in
        // place before the background load adds its first device.
        System.Windows.Application.Current.Dispatcher.Invoke(() =>
        {
            BindingOperations.EnableCollectionSynchronization(Devices, DevicesLock);
        });

        
        // Not awaited: construction finishes at once and the devices appear later.
        Task.Run(async () =>
        {
            await LoadDevices();
        });
    }

    private async Task LoadDevices()
    {
        await Task.Delay(1);
        await _semaphore.WaitAsync();
        try
        {
            
            
            // ToList reads all rows first; Select is lazy, so each create request starts only when
            // the foreach below reaches it, sending requests one after another and adding devices
            // in row order.
            var createTasks = _context.Instruments.ToList().Select(async i =>
            {
                var result =  await _mediator.Send(new CreateDeviceRequest(i));
                return result;
            });
        
            foreach (var task in createTasks)
            {
                var device = await task;
                // Same lock as the one registered for Devices, so a UI read never overlaps an add.
                lock (DevicesLock)
                    Devices.Add(device);
            }
        }
        catch
        {
            // Releases before rethrowing so a failed load does not leave later operations waiting
            // on the semaphore.
            _semaphore.Release();
            throw;
        }
            
        
        _semaphore.Release();
    }
    
    
    public async Task CheckConnectedDevice()
    {
        await _semaphore.WaitAsync();


        // The five-second wait happens while the semaphore is held, so every other operation
        // queues behind it.
        await Task.Delay(5000);
        
        // Name and hardware id come from the row count before the add; with three rows both become
        // "Random3", and the new device starts disabled.
        var ins = new Instrument()
        {
            Firmware = "VERSION1",
            HardwareId = "Random" + _context.Instruments.Count().ToString(),
            Name = "Random" + _context.Instruments.Count().ToString(),
            IsDisabled = true
        };
        _context.Instruments.Add(ins);
        await _context.SaveChangesAsync();
        Devices.Add(await _mediator.Send(new CreateDeviceRequest(ins)));

        foreach (var device in Devices)
        {
            // Only the Plans count is checked, so a device that already has plans is left alone,
            // and repeated calls add nothing to it; each empty device gets four plans and three
            // users.
            if (device.Plans.Count == 0)
            {
                device.Plans.Add(new ExtendedDevicePlanModel(new Plan()) {Name = "Monday", ModifiedOn = DateTime.Now});
                device.Plans.Add(new ExtendedDevicePlanModel(new Plan()) { Name = "Tuesday", ModifiedOn = DateTime.Now});
                device.Plans.Add(new ExtendedDevicePlanModel(new Plan()) {Name = "Sunday", ModifiedOn = DateTime.Now});
                device.Plans.Add(new ExtendedDevicePlanModel(new Plan()) {Name = "Wednesday", ModifiedOn = DateTime.Now});
        
                device.Users.Add(new ExtendedDeviceUserModel(new Operator()) {Name = "User 1", ModifiedOn = DateTime.Now});
                device.Users.Add(new ExtendedDeviceUserModel(new Operator()) { Name = "User 2", ModifiedOn = DateTime.Now});
                device.Users.Add(new ExtendedDeviceUserModel(new Operator()) { Name = "User 3", ModifiedOn = DateTime.Now});
            }
        }   
        
        // Runs while the semaphore is still held; MarkPlanAndUserStates does not take it, and
        // SemaphoreSlim is not reentrant, so it can be called from inside these operations.
        await MarkPlanAndUserStates();
        _semaphore.Release();
    }

    public async Task<ICollection<Measurement>> DownloadConnectedResults()
    {
        await _semaphore.WaitAsync();
        await Task.Delay(2000);
        // Only the first device whose Status is Sync is read; with none, an empty list is returned
        // and nothing is saved.
        var connectedDevice =
            Devices.FirstOrDefault(d =>
                d.Status == DeviceState.Sync);

        var newResults = new List<Measurement>();
        if (connectedDevice is not null)
        {
            // Three error values and three parameter lists in the same order; the first and third
            // parameter entries are the same list instance.
            var errors = new List<MeasurementError>()
            {
                MeasurementError.Error,
                MeasurementError.Info,
                MeasurementError.Success
            };

            var errorParam1 = new List<string>()
            {
                "First",
                "Second",
                "Third",
            };
            
            var errorParam2 = new List<string>()
            {
                "Fourth",
                "Fifth",
                "Sixth",
            };
            var errorParameters = new List<List<string>>()
            {
                errorParam1,
                errorParam2,
                errorParam1,
            };

            Measurement measurement = new Measurement()
            {
                InstrumentName = connectedDevice.Name,
                InstrumentGeneratedId = Guid.NewGuid().ToString(),
                InstrumentId = connectedDevice.HardwareId,
                MeasuredOn = DateTime.Now,
                Errors = errors,
                ErrorParameters = errorParameters,
            };
            
            newResults.Add(measurement);
            
            // First throws when no stored row has this Id; the timestamp is copied so record and
            // view model hold the same value.
            var device = _context.Instruments.First(d => d.Id == connectedDevice.Id);
            device.LastDownload = DateTime.Now;
            connectedDevice.LastDownload = device.LastDownload;
            // Its results are downloaded, so the device is connected and free for its operations.
            connectedDevice.BackgroundStatus = DeviceState.Free;
            
            await _context.SaveChangesAsync();
        }
        
        _semaphore.Release();
        return newResults;
    }
    
    
    //simulates verifying against app's plans and users
    public async Task MarkPlanAndUserStates()
    {
        // Both lists are fetched once per call and reused for every device.
        var localPlansResponse = await _mediator.Send(new ListPlansRequest());
        var localPlans = localPlansResponse.Data;
        
        var localUsersResponse = await _mediator.Send(new ListUsersRequest());
        var localUsers = localUsersResponse.Data;
            
        foreach (var device in Devices)
        {
            foreach (var plan in device.Plans)
            {
                // Plans are matched by name only; when local plans share a name, Find returns the
                // first. No match gives NotExistent, equal ModifiedOn gives Sync, anything else
                // gives Modified.
                var localMatch = (Plan) localPlans.Find(p =>  p.Name == plan.Name);
                
                if (localMatch is null)
                    plan.State = DevicePlanState.NotExistent;
                else if (plan.ModifiedOn == localMatch.ModifiedOn)
                    plan.State = DevicePlanState.Sync;
                else
                    plan.State = DevicePlanState.Modified;
            }
            
            foreach (var user in device.Users)
            {
                // Users have no Modified state: a name match alone means Sync.
                if (localUsers.Exists(u =>  u.Name == user.Name))
                    user.State = DeviceUserState.Sync;
                else
                    user.State = DeviceUserState.NotExistent;
            }
        }
    }

    public async Task<DeviceErrors> SetLocalDevicePassword(IInstrumentViewModel device, string password)
    {
        await _semaphore.WaitAsync();

        var localDevice = _context.Instruments.First(d => d.Id == device.Id);
        localDevice.Password = password;
        
        device.Password = password;
        // Marks the background status Sync after the password is set on both the record and the
        // view model.
        device.BackgroundStatus = DeviceState.Sync;

        await _context.SaveChangesAsync();
        _semaphore.Release();
        // The literal 0 converts implicitly to any enum, so this returns the zero value of
        // DeviceErrors.
        return 0;
    }


    public async Task DisableDevice(IInstrumentViewModel device)
    {
        await _semaphore.WaitAsync();

        var localDevice = _context.Instruments.First(d => d.Id == device.Id);
        // The view model and the tracked record are both changed before one save writes the flag.
        device.IsDisabled = true;
        localDevice.IsDisabled = true;
        await _context.SaveChangesAsync();
        _semaphore.Release();
    }

    public async Task EnableDevice(IInstrumentViewModel device)
    {
        await _semaphore.WaitAsync();
        var localDevice = _context.Instruments.First(d => d.Id == device.Id);
        device.IsDisabled = false;
        localDevice.IsDisabled = false;
        
        await _context.SaveChangesAsync();
        _semaphore.Release();
    }

    /// <summary>
    /// Waits one second after taking the semaphore, then refreshes plan and user states for every
    /// device, not only this one.
    /// </summary>
    public async Task SyncDevice(IInstrumentViewModel device)
    {
        await _semaphore.WaitAsync();

        //checks if any of the local plans and users exists in this device too
        await Task.Delay(1000);
        await MarkPlanAndUserStates();

        // The row is found by Name, not Id, so with duplicate names the first matching row gets
        // the timestamps.
        var local = _context.Instruments.First(d => d.Name == device.Name);
        local.LastSync = DateTime.Now;
        device.LastSync = local.LastSync;
        
        var localInstrument = _context.Instruments.First(d => d.Name == device.Name);
        // LastDownload is set on the record only; the view model's LastDownload is not touched
        // here.
        localInstrument.LastDownload = DateTime.Now;
        

        _context.SaveChanges();
        
        _semaphore.Release();
    }

    public async Task UploadPlans(IInstrumentViewModel device, List<Plan> plans)
    {
        await _semaphore.WaitAsync();

        foreach (var plan in plans)
        {
            // Upsert by name: unknown plans are wrapped and added, known ones take the incoming
            // ModifiedOn and are set to Sync.
            var devicePlan = device.Plans.FirstOrDefault(p => p.Name == plan.Name);
            if (devicePlan is null)
                device.Plans.Add(new ExtendedDevicePlanModel(plan));
            else
            {
                devicePlan.ModifiedOn = plan.ModifiedOn;
                devicePlan.SetState(DevicePlanState.Sync);
            }
                
        }
        
        // The count is every plan passed in, added or updated alike; two plans format the message
        // with 2.
        await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("Instrument_Plans_Uploaded"), plans.Count)));

        var localInstrument = _context.Instruments.First(d => d.Id == device.Id);
        localInstrument.LastSettings = DateTime.Now;
        _context.SaveChanges();

        device.LastSettings = localInstrument.LastSettings;
        
        //checks if any of the local plans and users exists in this device too
        await MarkPlanAndUserStates();

        _semaphore.Release();
    }

    

    public async Task UploadUsers(IInstrumentViewModel device, List<Domain.Entities.Operators.Operator> users)
    {
        await _semaphore.WaitAsync();
        
        foreach (var user in users)
        {
            // Same name-based upsert as for plans; the message count again covers added and
            // updated users.
            var deviceUser = device.Users.FirstOrDefault(u => u.Name == user.Name);
            if (deviceUser is null)
                device.Users.Add(new ExtendedDeviceUserModel(user));
            else
            {
                deviceUser.ModifiedOn = user.ModifiedOn;
                deviceUser.SetState(DeviceUserState.Sync);
            }
        }
        
        await _mediator.Send(new NotificationRequest(string.Format(Localize.GetValue("Instrument_Users_Uploaded"), users.Count)));
        
        var localInstrument = _context.Instruments.First(d => d.Id == device.Id);
        localInstrument.LastSettings = DateTime.Now;
        _context.SaveChanges();

        device.LastSettings = localInstrument.LastSettings;
        
        //checks if any of the local plans and users exists in this device too
        await MarkPlanAndUserStates();
        
        _semaphore.Release();
    }

    public async Task DeletePlan(IInstrumentViewModel device , string planName)
    {
        await _semaphore.WaitAsync();
     
        try
        {
            // First throws when no plan has this name; the catch then releases and rethrows, so no
            // timestamp is saved.
            device.Plans.Remove(device.Plans.First(p => p.Name == planName));
            var instrument = _context.Instruments.First(d => d.Id == device.Id);
            instrument.LastSettings = DateTime.Now;
            _context.SaveChanges();
            device.LastSettings = instrument.LastSettings;
        }
        catch
        {
            _semaphore.Release();
            throw;
        }


        _semaphore.Release();
    }

    public async Task DeleteUser(IInstrumentViewModel device , string userName)
    {
        await _semaphore.WaitAsync();
        
        try
        {
            // Removal happens only on the view model; no timestamp is set and nothing is saved.
            device.Users.Remove(device.Users.First(u => u.Name == userName));
        }
        catch
        {
            _semaphore.Release();
            throw;
        }

        _semaphore.Release();
    }

    public async Task RestoreDevice(IInstrumentViewModel backup, InstrumentViewModel device)
    {
        await _semaphore.WaitAsync();
        // Only the restore timestamp changes; record and view model each read DateTime.Now, so the
        // two values can differ slightly.
        var instrument =  _context.Instruments.First(d => d.Id == device.Id);
        instrument.LastRestore = DateTime.Now;
        _context.SaveChanges();
        device.LastRestore = DateTime.Now;
        
        _semaphore.Release();
    }

    public async Task BackupDevice(IInstrumentViewModel device, string path)
    {
        await _semaphore.WaitAsync();
        // Only the backup timestamp is written, to the record and to the view model.
        var instrument =  _context.Instruments.First(d => d.Id == device.Id);
        instrument.LastBackup = DateTime.Now;
        _context.SaveChanges();
        device.LastBackup = DateTime.Now;

        _semaphore.Release();
    }

    public async Task Wipe(IInstrumentViewModel device)
    {
        await _semaphore.WaitAsync();
        var instrument =  _context.Instruments.First(d => d.Id == device.Id);
        instrument.LastDeleteSettings = DateTime.Now;
        _context.SaveChanges();
        device.LastDeleteSettings = DateTime.Now;
        // Plans and users are cleared in memory after the timestamp is saved.
        device.Plans.Clear();
        device.Users.Clear();
        
        _semaphore.Release();
    }

    public async Task DeleteResults(IInstrumentViewModel device)
    {
        await _semaphore.WaitAsync();
        // Only the delete-results timestamp is written; no results are touched here.
        var instrument =  _context.Instruments.First(d => d.Id == device.Id);
        instrument.LastDeleteResults = DateTime.Now;
        _context.SaveChanges();
        device.LastDeleteResults = DateTime.Now;

        
        _semaphore.Release();
    }

    /// <summary>
    /// Always returns true when it completes; the password is saved on the record and copied to the
    /// view model.
    /// </summary>
    public async Task<bool> SetDevicePassword(IInstrumentViewModel device, string password)
    {
        await _semaphore.WaitAsync();
        var instrument =  _context.Instruments.First(d => d.Id == device.Id);
        instrument.LastPassword = DateTime.Now;
        // Stored, as the local password is, so the next change is checked against this one.
        instrument.Password = password;
        _context.SaveChanges();
        device.LastPassword = DateTime.Now;

        device.Password = password;
        _semaphore.Release();
        return true;
    }

    public async Task UpdateDevice(IInstrumentViewModel device, byte[] firmware)
    {
        // Taking and releasing the semaphore means this waits for any running operation to finish
        // before returning.
        await _semaphore.WaitAsync();

        _semaphore.Release();
    }
}
