namespace RenteVik.DataManager.Shared.Domain.Entities.Enums
{
    /// <summary>
    /// Information about available shared features
    /// </summary>
    public enum SharedFeatures
    {
        /// <summary>
        /// Dalvevex is available
        /// </summary>
        Dalvevex,
        /// <summary>
        /// Cytoquant is available
        /// </summary>
        Cytoquant,
        /// <summary>
        /// Both dalvevex and cytoquant available
        /// </summary>
        Both
    }
}
