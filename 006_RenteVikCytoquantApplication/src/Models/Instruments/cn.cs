/*
 * Gathers the property-name strings as compile-time constants, so the code that raises change
 * notifications and the code that listens for them share one spelling instead of repeating string
 * literals.
 */
namespace RenteVik.Cytoquant.Application.Models.Instruments;

/// <summary>
/// Property names the instrument view models raise change notifications for.
/// </summary>
internal static class cn
{
    /// <summary>
    /// Each value comes from nameof and so equals the constant's own name, e.g. Status is "Status";
    /// renaming a constant therefore changes its string too, so the property it names and any code
    /// comparing against that name must change together.
    /// </summary>
    public const string Id = nameof(Id);
    public const string Name = nameof(Name);
    public const string HardwareId = nameof(HardwareId);
    public const string Status = nameof(Status);
    public const string BackgroundStatus = nameof(BackgroundStatus);
    public const string IsAwaitingPassword = nameof(IsAwaitingPassword);
    public const string LastDownload = nameof(LastDownload);
    public const string Firmware = nameof(Firmware);
    public const string IsDisabled = nameof(IsDisabled);
    public const string Password = nameof(Password);
    public const string IsDownloading = nameof(IsDownloading);
    public const string LastQc = nameof(LastQc);
    public const string LastQcResult = nameof(LastQcResult);
    public const string LastBackup = nameof(LastBackup);
    public const string LastRestore = nameof(LastRestore);
    public const string LastDeleteResults = nameof(LastDeleteResults);
    public const string LastDeleteSettings = nameof(LastDeleteSettings);
    public const string LastPassword = nameof(LastPassword);
    public const string LastSettings = nameof(LastSettings);
    public const string LastSync = nameof(LastSync);
    public const string Plans = nameof(Plans);
    public const string Users = nameof(Users);
    public const string Device = nameof(Device);
    public const string MaskedPassword = nameof(MaskedPassword);
    public const string ConnectionError = nameof(ConnectionError);
}
