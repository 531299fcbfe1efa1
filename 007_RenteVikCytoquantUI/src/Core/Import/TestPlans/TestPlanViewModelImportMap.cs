/*
 * Maps test plan CSV columns onto flat rows, each holding plan fields together with one location's
 * fields, and matches every column by its localized header text. The plan name and plan
 * modification time are read from each row, followed by the location name, five location level
 * names, order, cell and particle thresholds, sample type, unit, unit value, rank, location
 * modification time and comment.
 */
using CsvHelper.Configuration;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans;

public sealed class TestPlanViewModelImportMap : ClassMap<TestPlanLocationViewModel>
{
    public TestPlanViewModelImportMap()
    {
        // Header names are resolved when the map is built, so a file with headers in another UI
        // language will not match.
        Map(m => m.PlanName, true).Name(Localize.GetValue("TestPlansViews_Name"));
        Map(m => m.PlanModifiedOn, true).Name(Localize.GetValue("TestPlansViews_Plan_ModifiedOn"));
        Map(m => m.LocationName, true).Name(Localize.GetValue("TestPlan_Export_TestPointName"));
        Map(m => m.LocationLevel1Name, true).Name(Localize.GetValue("TestPlan_LocationLevel1"));
        Map(m => m.LocationLevel2Name, true).Name(Localize.GetValue("TestPlan_LocationLevel2"));
        Map(m => m.LocationLevel3Name, true).Name(Localize.GetValue("TestPlan_LocationLevel3"));
        Map(m => m.LocationLevel4Name, true).Name(Localize.GetValue("TestPlan_LocationLevel4"));
        Map(m => m.LocationLevel5Name, true).Name(Localize.GetValue("TestPlan_LocationLevel5"));
        Map(m => m.Order, true).Name(Localize.GetValue("TestPlan_Export_Order"));
        Map(m => m.LowerCellThreshold, true).Name(Localize.GetValue("TestPlan_Export_LowerCellThreshold"));
        Map(m => m.UpperCellThreshold, true).Name(Localize.GetValue("TestPlan_Export_UpperCellThreshold"));
        Map(m => m.LowerParticleThreshold, true).Name(Localize.GetValue("TestPlan_Export_LowerParticleThreshold"));
        Map(m => m.UpperParticleThreshold, true).Name(Localize.GetValue("TestPlan_Export_UpperParticleThreshold"));
        Map(m => m.Type, true).Name(Localize.GetValue("TestPlans_Location_SampleType"));
        Map(m => m.Unit, true).Name(Localize.GetValue("TestPlan_Location_SampleUnit"));
        Map(m => m.UnitValue, true).Name(Localize.GetValue("TestPlan_Location_UnitValue"));
        Map(m => m.Rank, true).Name(Localize.GetValue("TestPlans_Location_Rank"));
        // Read from its own column, separate from the plan's modification time, so the two
        // timestamps can differ on the same row.
        Map(m => m.LocationModifiedOn, true).Name(Localize.GetValue("TestPlan_LocationModifiedOn"));
        Map(m => m.Comment, true).Name(Localize.GetValue("TestPlans_Location_Comment"));
    }
}
