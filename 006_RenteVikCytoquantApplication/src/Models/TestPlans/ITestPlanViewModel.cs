/*
 * Describes a test plan summary view model; Locations is a single string rather than a collection.
 */
using System;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Models.TestPlans;

public interface ITestPlanViewModel : IScopedDependency
{
    Guid? Id { get; set; }
    string Name { get; set; }
    DateTime ModifiedOn { get; set; }
    string Locations { get; set; }
}
