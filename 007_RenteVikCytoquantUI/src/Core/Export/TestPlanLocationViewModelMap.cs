/*
 * CsvHelper mapping that flattens a test plan location into one CSV row: plan name and date, test
 * point with five location levels, order, cell and particle limits, sample type, unit and value,
 * rank, test point date and comment. The limit and sample headers reuse the measurement export's
 * wording.
 */
using CsvHelper.Configuration;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.UI.Core.Export
{
    public sealed class TestPlanLocationViewModelMap : ClassMap<TestPlanLocationViewModel>
    {
        public TestPlanLocationViewModelMap()
        {
            Map(m => m.PlanName, true).Name("Test plan");
            Map(m => m.PlanModifiedOn, true).Name("Last modified");
            Map(m => m.LocationName, true).Name("Test point");
            Map(m => m.LocationLevel1Name, true).Name("Location level 1");
            Map(m => m.LocationLevel2Name, true).Name("Location level 2");
            Map(m => m.LocationLevel3Name, true).Name("Location level 3");
            Map(m => m.LocationLevel4Name, true).Name("Location level 4");
            Map(m => m.LocationLevel5Name, true).Name("Location level 5");
            Map(m => m.Order, true).Name("Order");
            Map(m => m.LowerCellThreshold, true).Name("Cell count warning limit, IC/UM");
            Map(m => m.UpperCellThreshold, true).Name("Cell count control limit, IC/UM");
            Map(m => m.LowerParticleThreshold, true).Name("Particle count warning limit, P/UM");
            Map(m => m.UpperParticleThreshold, true).Name("Particle count control limit, P/UM");
            Map(m => m.Type, true).Name("Sample type");
            // The Unit column is headed UM, and UnitValue follows under the sample size/dilution
            // header that the measurement export gives SampleSize.
            Map(m => m.Unit, true).Name("UM");
            Map(m => m.UnitValue, true).Name("Sample size/dilution, UM");
            Map(m => m.Rank, true).Name("Rank");
            Map(m => m.LocationModifiedOn, true).Name("Test point last modified");
            Map(m => m.Comment, true).Name("Comment");
        }
    }
}
