/*
 * Raised when rows of one plan carry different plan modification times; Import formats PlanName
 * into the mismatched-plan message.
 */
using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    [Serializable]
    public class ImportPlanMismatchException : Exception
    {
        public String PlanName
        {
            get;
            private set;
        }
        public ImportPlanMismatchException(String planName) :
          base()
        {
            PlanName = planName;
        }

        protected ImportPlanMismatchException(SerializationInfo info, StreamingContext context)
          : base(info, context) { }
    }
}
