using System.ComponentModel;

namespace RenteVik.DataManager.Shared.Domain.Entities.Enums
{
    /// <summary>
    /// Enumeration describing the status of a test.
    /// </summary>
    public enum TestStatus
    {
        /// <summary>
        /// Status of the test is Incomplete.
        /// </summary>
        [Description("INCOMPLETE")]
        Incomplete,

        /// <summary>
        /// Status of the test is Finished.
        /// </summary>
        [Description("FINISHED")]
        Finished,

        /// <summary>
        /// Status of the test is Invalid.
        /// </summary>
        [Description("ERROR")]
        Invalid,

        /// <summary>
        /// Status of the test is Ongoing.
        /// </summary>
        [Description("ONGOING")]
        Ongoing
    }
}
