/*
 * Tells CsvHelper how CSV columns map onto TestPlanLocationViewModel properties, giving one row
 * per plan location. Each property is tied to a header whose text comes from Localize.GetValue
 * with a fixed key, so a file's header row must contain exactly those texts. A row carries plan
 * fields, the location name with five hierarchy levels, order, thresholds, sample settings, rank,
 * location time and comment.
 */
using CsvHelper.Configuration;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Cytoquant.UI.Controls.TestPlans.Import;

public sealed class TestPlanViewModelImportMap : ClassMap<TestPlanLocationViewModel>
{
    public TestPlanViewModelImportMap()
    {
        // The true argument reuses a member map if the property was already mapped, instead of
        // adding a second one.
        Map(m => m.PlanName, true).Name(Localize.GetValue("TestPlansViews_Name"));
        // All rows of one plan must share this value, or ImportHelper rejects the plan.
        Map(m => m.PlanModifiedOn, true).Name(Localize.GetValue("TestPlansViews_Plan_ModifiedOn"));
        Map(m => m.LocationName, true).Name(Localize.GetValue("TestPlan_Export_TestPointName"));
        // Levels must be filled from 1 without gaps; ImportHelper turns empty cells into null.
        Map(m => m.LocationLevel1Name, true).Name(Localize.GetValue("TestPlan_LocationLevel1"));
        Map(m => m.LocationLevel2Name, true).Name(Localize.GetValue("TestPlan_LocationLevel2"));
        Map(m => m.LocationLevel3Name, true).Name(Localize.GetValue("TestPlan_LocationLevel3"));
        Map(m => m.LocationLevel4Name, true).Name(Localize.GetValue("TestPlan_LocationLevel4"));
        Map(m => m.LocationLevel5Name, true).Name(Localize.GetValue("TestPlan_LocationLevel5"));
        // Order is read but is not among the fields ImportHelper compares for repeated locations.
        Map(m => m.Order, true).Name(Localize.GetValue("TestPlan_Export_Order"));
        // Threshold, type, unit, unit value, rank, location time and comment must match wherever
        // the same location appears.
        Map(m => m.LowerCellThreshold, true).Name(Localize.GetValue("TestPlan_Export_LowerCellThreshold"));
        Map(m => m.UpperCellThreshold, true).Name(Localize.GetValue("TestPlan_Export_UpperCellThreshold"));
        Map(m => m.LowerParticleThreshold, true).Name(Localize.GetValue("TestPlan_Export_LowerParticleThreshold"));
        Map(m => m.UpperParticleThreshold, true).Name(Localize.GetValue("TestPlan_Export_UpperParticleThreshold"));
        Map(m => m.Type, true).Name(Localize.GetValue("TestPlans_Location_SampleType"));
        Map(m => m.Unit, true).Name(Localize.GetValue("TestPlan_Location_SampleUnit"));
        Map(m => m.UnitValue, true).Name(Localize.GetValue("TestPlan_Location_UnitValue"));
        Map(m => m.Rank, true).Name(Localize.GetValue("TestPlans_Location_Rank"));
        Map(m => m.LocationModifiedOn, true).Name(Localize.GetValue("TestPlan_LocationModifiedOn"));
        Map(m => m.Comment, true).Name(Localize.GetValue("TestPlans_Location_Comment"));
    }
}
