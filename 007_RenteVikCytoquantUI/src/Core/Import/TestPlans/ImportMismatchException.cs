/*
 * Raised when two rows with the same location name and level path differ in a compared field;
 * Import formats LocationName into the mismatched-data message.
 */
using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    [Serializable]
    public class ImportMismatchException : Exception
    {
        public string LocationName
        {
            get;
            private set;
        }
        public ImportMismatchException(string locationName) :
          base()
        {
            LocationName = locationName;
        }

        protected ImportMismatchException(SerializationInfo info, StreamingContext context)
          : base(info, context) { }
    }
}
