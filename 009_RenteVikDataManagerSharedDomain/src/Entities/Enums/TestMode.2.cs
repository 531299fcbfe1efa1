namespace RenteVik.DataManager.Shared.Domain.Entities.Enums
{
    /// <summary>
    /// TestMode which dalvevex reader is to be used
    /// </summary>
    public enum TestMode
    {
        /// <summary>
        /// MTX test mode
        /// </summary>
        MTX,
        /// <summary>
        /// GMO test mode
        /// </summary>
        GMO,
        /// <summary>
        /// All test modes
        /// </summary>
        ALL
    }
}
