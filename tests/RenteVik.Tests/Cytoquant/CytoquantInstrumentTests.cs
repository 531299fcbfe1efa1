/*
 * Drives the instrument manager through the MediatR requests the screens send, against a
 * CytoquantApp given ManagerWithoutItsConstructor as its service hook. Device commits an
 * Instrument through IDataContext and adds a Row for it to the manager's Devices, so each test
 * starts with one known device. The connect and password tests go through app.Mediator. The
 * deletion tests call the manager directly and then check that a later DisableDevice still
 * completes.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Cytoquant.Application.Handlers.Instruments;
using RenteVik.Cytoquant.Application.Handlers.Measurements;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.Instruments;
using RenteVik.Cytoquant.Domain.Entities.Instruments;
using RenteVik.Cytoquant.Infrastructure.InstrumentManager;
using static RenteVik.Tests.Cytoquant.CytoquantJobTests;

namespace RenteVik.Tests.Cytoquant;

/// <summary>
/// The instrument jobs through the requests the screens send. The InstrumentManager's constructor
/// calls WPF's dispatcher, which does not run here, so the manager is made without it (no seeded
/// instruments, no device list loaded) and its operations run as registered.
/// </summary>
public class CytoquantInstrumentTests
{
    [Fact]
    public async Task A_device_connected_with_its_password_gives_its_measurement_to_a_sync_and_is_free()
    {
        using var app = new CytoquantApp(ManagerWithoutItsConstructor);
        var (manager, device) = await Device(app);

        var connected = await app.Mediator.Send(new ConnectDeviceRequest(new SetPasswordViewModel(device, null!) { Password = "local-1" }));
        Assert.False(connected.HasFailures);
        Assert.Equal(DeviceState.Sync, device.Status);

        // the sync command: download from the connected devices, then save
        await app.Mediator.Send(new SaveMeasurementsRequest(await manager.DownloadConnectedResults()));

        // LoadFromDatabase reads from a new scope, so the single measurement must really be
        // stored. It carries the name of the instrument made in Device, and finishing the download
        // moves the device from Sync back to Free.
        Assert.Equal("Lab 1", Assert.Single(await LoadFromDatabase(app)).InstrumentName);
        Assert.Equal(DeviceState.Free, device.Status);
    }

    [Fact]
    public async Task A_wrong_old_password_is_refused_and_a_right_one_is_stored()
    {
        using var app = new CytoquantApp(ManagerWithoutItsConstructor);
        var (_, device) = await Device(app);
        // Connecting with "local-1" sets the password the first change is checked against.
        await app.Mediator.Send(new ConnectDeviceRequest(new SetPasswordViewModel(device, null!) { Password = "local-1" }));

        // "local-2" is not the connected password, so the change is refused on the model's
        // old-password field.
        var wrong = await app.Mediator.Send(Change(device, "local-2", "instrument-1"));
        Assert.Equal("Model.OldPassword", Assert.Single(wrong.Failures!).PropertyName);

        Assert.False((await app.Mediator.Send(Change(device, "local-1", "instrument-1"))).HasFailures);
        // the next change is checked against the stored new password
        Assert.False((await app.Mediator.Send(Change(device, "instrument-1", "instrument-2"))).HasFailures);
    }

    [Fact]
    public async Task Deleting_a_plan_the_device_lacks_fails_and_the_next_operation_still_runs()
    {
        using var app = new CytoquantApp(ManagerWithoutItsConstructor);
        var (manager, device) = await Device(app);
        // With an empty plan list, the device has no plan named "Monday" to delete.
        device.Plans = new();

        await Assert.ThrowsAsync<InvalidOperationException>(() => manager.DeletePlan(device, "Monday"));

        // WaitAsync gives up after 10 seconds with a TimeoutException. If the failed deletion left
        // the manager unable to run another operation, the test fails instead of hanging.
        await manager.DisableDevice(device).WaitAsync(TimeSpan.FromSeconds(10));
        Assert.True(device.IsDisabled);
    }

    [Fact]
    public async Task Deleting_a_user_the_device_lacks_fails_and_the_next_operation_still_runs()
    {
        using var app = new CytoquantApp(ManagerWithoutItsConstructor);
        var (manager, device) = await Device(app);
        device.Users = new();

        await Assert.ThrowsAsync<InvalidOperationException>(() => manager.DeleteUser(device, "User 1"));

        await manager.DisableDevice(device).WaitAsync(TimeSpan.FromSeconds(10));
        Assert.True(device.IsDisabled);
    }

    /// <summary>
    /// RepeatPassword is always set to NewPassword, so calls differ only in the old and new
    /// passwords. The view model's second argument is null!, as in the connect request.
    /// </summary>
    private static ChangePasswordRequest Change(IInstrumentViewModel device, string old, string @new) =>
        new(new ChangePasswordViewModel(device, null!) { OldPassword = old, NewPassword = @new, RepeatPassword = @new });

    /// <summary>A stored instrument and its row in the manager's device list.</summary>
    private static async Task<(IInstrumentManager, Row)> Device(CytoquantApp app)
    {
        var instrument = new Instrument { Name = "Lab 1", HardwareId = "1", Firmware = "VERSION1" };
        var context = app.Services.GetRequiredService<IDataContext>();
        context.Instruments.Add(instrument);
        await context.SaveChangesAsync();
        // The factory registers the manager as a singleton, so later resolutions from this app get
        // this same instance and see the Row added below.
        var manager = app.Services.GetRequiredService<IInstrumentManager>();
        var device = new Row(instrument);
        manager.Devices.Add(device);
        return (manager, device);
    }

    /// <summary>
    /// GetUninitializedObject allocates an InstrumentManager without running any constructor, so
    /// every field keeps its default except the four set here by reflection. The fields are found
    /// by their private names, including the backing field of the Devices auto-property. If one is
    /// renamed, GetField returns null and SetValue throws a NullReferenceException when the manager
    /// is first resolved. The context and mediator come from the provider given to the singleton
    /// factory, which is the root provider.
    /// </summary>
    private static void ManagerWithoutItsConstructor(IServiceCollection services) => services.AddSingleton<IInstrumentManager>(provider =>
    {
        var manager = RuntimeHelpers.GetUninitializedObject(typeof(InstrumentManager));
        foreach (var (field, value) in new (string, object)[]
                 {
                     ("_semaphore", new SemaphoreSlim(1)), ("_context", provider.GetRequiredService<IDataContext>()),
                     ("_mediator", provider.GetRequiredService<IMediator>()),
                     ("<Devices>k__BackingField", new ObservableCollection<IInstrumentViewModel>())
                 })
            typeof(InstrumentManager).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.SetValue(manager, value);
        return (IInstrumentManager)manager;
    });

    /// <summary>
    /// Row passes null! as InstrumentViewModel's second constructor argument. The tests use it only
    /// through Status, IsDisabled, Plans and Users.
    /// </summary>
    private sealed class Row(Instrument instrument) : InstrumentViewModel(instrument, null!);
}
