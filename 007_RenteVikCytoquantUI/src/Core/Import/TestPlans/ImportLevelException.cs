/*
 * Raised when a row's location levels are not filled contiguously from level 1; carries the
 * location name that Import formats into the invalid-levels message.
 */
using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    [Serializable]
    public class ImportLevelException : Exception
    {
        public String LocationName
        {
            get;
            private set;
        }
        public ImportLevelException(String locationName) :
          base()
        {
            LocationName = locationName;
        }

        protected ImportLevelException(SerializationInfo info, StreamingContext context)
          : base(info, context) { }
    }
}
