/*
 * Flattens one location within a test plan into a single row: the plan's name and modified time,
 * the location's name and five level names, its order, thresholds, sample type, unit, rank and a
 * comment.
 */
using System;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Models.TestPlans;

public interface ITestPlanLocationViewModel : IScopedDependency
{
    /// <summary>
    /// Unlike the nullable Id on the plan and location view models, this Id always holds a value.
    /// </summary>
    Guid Id { get; set; }
    string PlanName { get; set; }
    DateTime PlanModifiedOn { get; set; }
    string LocationName { get; set; }
    string LocationLevel1Name { get; set; }
    string LocationLevel2Name { get; set; }
    string LocationLevel3Name { get; set; }
    string LocationLevel4Name { get; set; }
    string LocationLevel5Name { get; set; }
    int Order { get; set; }
    double? LowerCellThreshold { get; set; }
    double? UpperCellThreshold { get; set; }
    double? LowerParticleThreshold { get; set; }
    double? UpperParticleThreshold { get; set; }
    double? UnitValue { get; set; }
    SampleType Type { get; set; }
    SampleUnit? Unit { get; set; }
    string Rank { get; set; }
    DateTime LocationModifiedOn { get; set; }
    string Comment { get; set; }
}
