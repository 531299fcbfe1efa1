/*
 * Exception type that Import.FromCSVAsync catches, logs and turns into the plain result "Abort";
 * it carries only an optional message.
 */
using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    [Serializable]
    public class ImportAbortException : Exception
    {
        public ImportAbortException() 
          : base() { }

        public ImportAbortException(string message) 
          : base(message) { }
        protected ImportAbortException(SerializationInfo info, StreamingContext context) 
          : base(info, context) { }
    }
}
