using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Controls.TestPlans.Import;

/// <summary>
/// Throws an exception when a user cancels an import.
/// </summary>
[Serializable]
public class ImportAbortException : Exception
{
    public ImportAbortException()
    {
    }

    public ImportAbortException(string message) : base(message)
    {
    }

    /// <summary>
    /// Serialization constructor that rebuilds this [Serializable] exception from
    /// SerializationInfo.
    /// </summary>
    protected ImportAbortException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
}
