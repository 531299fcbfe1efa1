namespace RenteVik.DataManager.Shared.Domain.Entities.Enums;

/// <summary>
/// No explicit values, so reordering members changes their underlying numbers.
/// </summary>
public enum ReaderStatus
{
  Available,
  PasswordRequired,
  Unavailable,
  Disabled,
  IdentityRequired,
  Virtual,
  // shown by 005's ReaderStatusToVisibilityConverter
  NoPassword,
  PasswordProtected,
  // used by the Dalvevex reader and repository sync (010, 004)
  Verified,
  Unverified,
  Active,
  Inactive,
  SyncIdInvalid,
  Syncing,
  Idle,
  Online,
  Offline,
  NotConnected,
  Missing,
  // used by the Dalvevex UI (008)
  NewlyDetected,
  GracePeriod,
}
