namespace RenteVik.DataManager.Shared.Domain.Entities.Enums
{
    /// <summary>
    /// Availability status of agrovision and cytoquant readers
    /// </summary>
    public enum ReaderStatus
    {
        /// <summary>
        /// Reader is available on this system
        /// </summary>
        Available,
        /// <summary>
        /// Reader is available on this system, but requires password
        /// </summary>
        PasswordRequired,
        /// <summary>
        /// Reader is not present on this system
        /// </summary>
        Unavailable,
        /// <summary>
        /// Reader is disabled on settings
        /// </summary>
        Disabled
    }
}
