/*
 * Raised when one plan lists the same location name and level path twice; PointName holds that
 * location name and, with PlanName, fills the duplicate-location message shown by Import.
 */
using System;
using System.Runtime.Serialization;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    [Serializable]
    public class ImportPlanDuplicateException : Exception
    {
        public string PlanName
        {
            get;
            private set;
        }
        public string PointName
        {
            get;
            private set;
        }
        public ImportPlanDuplicateException(string planName, string pointName) :
          base()
        {
            PlanName = planName;
            PointName = pointName;
        }

        protected ImportPlanDuplicateException(SerializationInfo info, StreamingContext context)
          : base(info, context) { }
    }
}
