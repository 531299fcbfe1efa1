/*
 * Checks parsed test-plan CSV rows and saves the accepted ones in a single request.
 * GenerateAndSaveTestPlanViewModels loads all location nodes, locations and plans into memory. It
 * then validates each row's location hierarchy and checks that a location repeated across rows
 * carries the same settings. Rows are grouped by plan name, and plans that already exist or that
 * use a location already stored are collected so the user is asked once whether to overwrite them.
 * Each accepted plan must have one modification time and no repeated location, and every failure
 * throws before the save request, so a bad file saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using MediatR;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.UserFeedback;

namespace RenteVik.Cytoquant.UI.Controls.TestPlans.Import;

public class ImportHelper : IImportHelper, IScopedDependency
{
    /// <summary>
    /// Day, month, four-digit year, then 24-hour time with minutes.
    /// </summary>
    public const string DateFormat = "dd.MM.yyyy HH:mm";
    private readonly IDataContext _dataContext;
    private readonly IMediator _mediator;

    public ImportHelper(IDataContext dataContext, IMediator mediator)
    {
        _dataContext = dataContext;
        _mediator = mediator;
    }

    /// <summary>
    /// Returns the number of plan groups included in the save. This is 0 for empty records or when
    /// the user declines and every plan was flagged.
    /// </summary>
    public async Task<int> GenerateAndSaveTestPlanViewModels(ICollection<TestPlanLocationViewModel> records)
    {
        var importedPlans = 0;

        // Plan names to confirm with the user: plans whose name exists in the database, or that
        // contain a location already stored under the same hierarchy.
        var duplicatePlans = new HashSet<string>();
        var notMatchingPlans = new HashSet<string>();

        // Whole tables are read once so the per-row lookups below run in memory; the work grows
        // with table size times row count.
        var dbNodeList = _dataContext.LocationNodes.ToList();
        var dbLocationList = _dataContext.Locations.ToList();
        var dbPlanList = _dataContext.Plans.ToList();

        // Keyed by location name plus the five level names across all plans. Tuple compares
        // element-wise with nulls equal, so the first row seen for a location becomes the
        // reference for later rows.
        var securityTupleToRow = new Dictionary<
            Tuple<string, string, string, string, string, string>,
            TestPlanLocationViewModel
        >();
        foreach (var loc in records)
        {
            // Blank level names become null so they match the null names at the end of a database
            // node chain, and so "" and null give the same dictionary key.
            loc.LocationLevel1Name = EmptyToNull(loc.LocationLevel1Name);
            loc.LocationLevel2Name = EmptyToNull(loc.LocationLevel2Name);
            loc.LocationLevel3Name = EmptyToNull(loc.LocationLevel3Name);
            loc.LocationLevel4Name = EmptyToNull(loc.LocationLevel4Name);
            loc.LocationLevel5Name = EmptyToNull(loc.LocationLevel5Name);

            // Level 1 is the location's own node and each further level goes one parent up, so a
            // null level matches where the chain ends. For example, levels A,null,null,null,null
            // match a location whose node is named A and has no parent.
            if (
                dbLocationList.Any(l =>
                    l.Name == loc.LocationName
                    && l.LocationNode?.Name == loc.LocationLevel1Name
                    && l.LocationNode?.ParentNode?.Name == loc.LocationLevel2Name
                    && l.LocationNode?.ParentNode?.ParentNode?.Name == loc.LocationLevel3Name
                    && l.LocationNode?.ParentNode?.ParentNode?.ParentNode?.Name
                        == loc.LocationLevel4Name
                    && l.LocationNode?.ParentNode?.ParentNode?.ParentNode?.ParentNode?.Name
                        == loc.LocationLevel5Name
                )
            )
            {
                notMatchingPlans.Add(loc.LocationName);
                duplicatePlans.Add(loc.PlanName);
            }

            // Levels must be filled from level 1 without gaps: A,null,C throws, while
            // A,B,null,null,null passes.
            if (
                loc.LocationLevel1Name == null
                || (loc.LocationLevel2Name == null && loc.LocationLevel3Name != null)
                || (loc.LocationLevel3Name == null && loc.LocationLevel4Name != null)
                || (loc.LocationLevel4Name == null && loc.LocationLevel5Name != null)
            )
            {
                throw new ImportLevelException(loc.LocationName);
            }

            var securityTuple = Tuple.Create(
                loc.LocationName,
                loc.LocationLevel1Name,
                loc.LocationLevel2Name,
                loc.LocationLevel3Name,
                loc.LocationLevel4Name,
                loc.LocationLevel5Name
            );
            // The indexer throws KeyNotFoundException on a first sighting, and that catch serves
            // as the new-key branch.
            TestPlanLocationViewModel dictLoc;
            try
            {
                dictLoc = securityTupleToRow[securityTuple];
            }
            catch (KeyNotFoundException)
            {
                // not in dictionary, add it there
                securityTupleToRow[securityTuple] = loc;
                // Only first sightings need this check, since any later row with the same key has
                // the same name.
                if (string.IsNullOrEmpty(loc.LocationName))
                    throw new InvalidOperationException("Missing location name");
                continue;
            }

            // in dictionary, check if the values saved in dictionary match
            if (
                dictLoc.Comment == loc.Comment
                && dictLoc.LowerCellThreshold == loc.LowerCellThreshold
                && dictLoc.UpperCellThreshold == loc.UpperCellThreshold
                && dictLoc.LowerParticleThreshold == loc.LowerParticleThreshold
                && dictLoc.UpperParticleThreshold == loc.UpperParticleThreshold
                && dictLoc.UnitValue == loc.UnitValue
                && dictLoc.Type == loc.Type
                && dictLoc.Unit == loc.Unit
                && dictLoc.Rank == loc.Rank
                && dictLoc.LocationModifiedOn == loc.LocationModifiedOn
            )
                continue;

            throw new ImportMismatchException(loc.LocationName);
        }

        // Rows without a plan name form their own group with a null or empty key, which the loop
        // below rejects.
        var testPlanLocationViewModels = records
            .GroupBy(r => r.PlanName)
            .ToList();

        // mark plans whose name already exists
        foreach (
            var plan in testPlanLocationViewModels.Where(plan =>
                dbPlanList.Any(p => p.Name == plan.Key)
            )
        )
        {
            duplicatePlans.Add(plan.Key);
        }

        // Becomes true only on a Yes answer. Any other answer leaves the flagged plans out while
        // the rest are still imported.
        var duplicate = false;
        if (duplicatePlans.Any())
        {
            var testPlanNames = string.Join(", ", duplicatePlans);
            if (
                await _mediator.Send(
                    new DialogRequest(
                        string.Format(Localize.GetValue("TestPlansImport_OverwriteWarning"), testPlanNames),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_Title"),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_OkButton"),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_CancelButton"),
                        true
                    )
                )
                == MessageBoxResult.Yes
            )
            {
                duplicate = true;
            }
        }

        var testPlans = new List<TestPlanLocationViewModel>();
        foreach (var grp in testPlanLocationViewModels)
        {
            // Checked for every group, including ones skipped as duplicates.
            if (string.IsNullOrEmpty(grp.Key))
                throw new InvalidOperationException("Plan name missing");
            if (duplicate || !duplicatePlans.Contains(grp.Key))
            {
                importedPlans++;
                testPlans.AddRange(grp);

                // Every row of a plan must carry the same plan modification time; a single
                // differing row throws ImportPlanMismatchException.
                var baseModified = grp.First().PlanModifiedOn;
                // test if any of the items has different modified date
                if (grp.Any(l => l.PlanModifiedOn != baseModified))
                    throw new ImportPlanMismatchException(grp.First().PlanName);

                // Per-plan key set: a location with its hierarchy may appear in several plans but
                // only once within a plan.
                var dict = new Dictionary<
                    Tuple<string, string, string, string, string, string>,
                    TestPlanLocationViewModel
                >();
                foreach (var locModel in grp)
                {
                    var securityTuple = Tuple.Create(
                        locModel.LocationName,
                        locModel.LocationLevel1Name,
                        locModel.LocationLevel2Name,
                        locModel.LocationLevel3Name,
                        locModel.LocationLevel4Name,
                        locModel.LocationLevel5Name
                    );
                    try
                    {
                        // Reaching the throw means the key already exists. The catch only handles
                        // KeyNotFoundException, so ImportPlanDuplicateException escapes to the
                        // caller.
                        _ = dict[securityTuple];
                        throw new ImportPlanDuplicateException(
                            locModel.PlanName,
                            locModel.LocationName
                        );
                    }
                    catch (KeyNotFoundException)
                    {
                        dict[securityTuple] = locModel;
                    }
                }

                var testPlanViewModel = new TestPlanViewModel(new TestPlanValidator())
                {
                    Name = grp.First().PlanName,
                    ModifiedOn = grp.First().PlanModifiedOn
                };
            }
        }

        // Rows of all accepted plans go out in one request, and nothing is sent if every plan was
        // skipped.
        if (testPlans.Any())
            await _mediator.Send(new SaveTestPlansRequest(testPlans));

        return importedPlans;
    }

    /// <summary>
    /// Turns null and "" into null; whitespace-only strings pass through unchanged.
    /// </summary>
    private static string? EmptyToNull(string? input)
    {
        if (!string.IsNullOrEmpty(input))
            return input;

        return null;
    }
}
