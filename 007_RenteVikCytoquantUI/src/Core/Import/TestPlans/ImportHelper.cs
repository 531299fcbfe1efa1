/*
 * Validates parsed test-plan CSV rows against each other and against the stored locations and
 * plans, then saves them in one request. Rows are first normalized and checked, keyed by location
 * name plus five level names, then grouped by plan name. The user is asked once whether plans
 * already present may be overwritten, and each kept plan is checked for a consistent date and
 * unique locations. A failed check throws one of the import exceptions before anything is sent,
 * because SaveTestPlansRequest goes out only after every plan passes.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using FluentValidation;
using MediatR;
using Newtonsoft.Json;
using RenteVik.Cytoquant.Application.Handlers.TestPlans;
using RenteVik.Cytoquant.Application.Interfaces;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Application.Validators.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Extensions;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.UserFeedback;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Location = RenteVik.Cytoquant.Domain.Entities.Plans.Location;
using Plan = RenteVik.Cytoquant.Domain.Entities.Plans.Plan;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
    public class ImportHelper(IDataContext dataContext, IMediator mediator) : IImportHelper, IScopedDependency
    {
        private IDataContext _dataContext = dataContext;
        private IMediator _mediator = mediator;
        public const string DateFormat = "dd.MM.yyyy HH:mm";

        /// <summary>
        /// Turns empty level names into null, because absent parent nodes in the database compare
        /// as null in the match below and "" would never equal them.
        /// </summary>
        private static string? EmptyToNull(string? input) => string.IsNullOrEmpty(input) ? null : input;

        public async Task<int> GenerateAndSaveTestPlanViewModels(ICollection<TestPlanLocationViewModel> records)
        {
            int importedPlans = 0;
            var duplicatePlans = new HashSet<string>();
            var usedLocationNames = new HashSet<string>();
            // Loads the full tables once so the per-row lookups below run in memory.
            var dbProps = _dataContext.LocationNodes.ToList();
            var dbLocations = _dataContext.Locations.ToList();
            var dbPlanList = _dataContext.Plans.ToList();
            // Key is location name plus levels 1 to 5; tuples compare by value, so rows with equal
            // text share one entry.
            var locationDict = new Dictionary<Tuple<string, string?, string?, string?, string?, string?>, TestPlanLocationViewModel>();

            foreach (var loc in records)
            {
                loc.LocationLevel1Name = EmptyToNull(loc.LocationLevel1Name);
                loc.LocationLevel2Name = EmptyToNull(loc.LocationLevel2Name);
                loc.LocationLevel3Name = EmptyToNull(loc.LocationLevel3Name);
                loc.LocationLevel4Name = EmptyToNull(loc.LocationLevel4Name);
                loc.LocationLevel5Name = EmptyToNull(loc.LocationLevel5Name);   

                // A row whose name and whole parent chain equal a stored location marks its plan
                // as overwriting existing data; level 1 is the location's own node, level 2 its
                // parent, and so on.
                if (dbLocations.Any(l => l.Name == loc.LocationName && (l.LocationNode?.Name == loc.LocationLevel1Name) && (l.LocationNode?.ParentNode?.Name == loc.LocationLevel2Name) && (l.LocationNode?.ParentNode?.ParentNode?.Name == loc.LocationLevel3Name) && (l.LocationNode?.ParentNode?.ParentNode?.ParentNode?.Name == loc.LocationLevel4Name) && (l.LocationNode?.ParentNode?.ParentNode?.ParentNode?.ParentNode?.Name == loc.LocationLevel5Name)))
                {
                    usedLocationNames.Add(loc.LocationName);
                    duplicatePlans.Add(loc.PlanName);
                }
                // Level 1 is required and levels must be filled without gaps: "A", null, "B"
                // throws, while "A", "B", null, null, null passes.
                if (loc.LocationLevel1Name == null || ((loc.LocationLevel2Name is null && loc.LocationLevel3Name is not null) || (loc.LocationLevel3Name is null && loc.LocationLevel4Name is not null) || (loc.LocationLevel4Name is null && loc.LocationLevel5Name is not null)))
                {
                    throw new ImportLevelException(loc.LocationName);
                }

                var key = Tuple.Create(loc.LocationName, loc.LocationLevel1Name, loc.LocationLevel2Name, loc.LocationLevel3Name, loc.LocationLevel4Name, loc.LocationLevel5Name);
                TestPlanLocationViewModel? value = null;  
                // The first row with a key is stored and skipped; later rows with that key fall
                // through to the comparison.
                try
                {
                    value = locationDict[key];
                }   
                catch (KeyNotFoundException)
                {
                    locationDict[key] = loc;
                    if (string.IsNullOrEmpty(loc.LocationName))
                    {
                        throw new InvalidOperationException("Missing location name");
                    }
                    continue;
                }

                // One location may appear in several plans, but every copy must agree on comment,
                // thresholds, unit value, type, unit, rank and location modification time.
                if (!(
                        value.Comment.Equals(loc.Comment) && 
                        value.LowerCellThreshold.Equals(loc.LowerCellThreshold)
                        && value.UpperCellThreshold.Equals(loc.UpperCellThreshold)
                        && value.LowerParticleThreshold.Equals(loc.LowerParticleThreshold)
                        && value.UpperParticleThreshold.Equals(loc.UpperParticleThreshold)
                        && value.UnitValue.Equals(loc.UnitValue)
                        && value.Type.Equals(loc.Type)
                        && value.Unit.Equals(loc.Unit)
                        && value.Rank.Equals(loc.Rank)
                        && value.LocationModifiedOn.Equals(loc.LocationModifiedOn)
                    ))
                {
                    throw new ImportMismatchException(loc.LocationName);
                }
            }

            var testPlanLocationViewModels = records.GroupBy(r => r.PlanName).ToList();
            // Plans whose name already exists in the database also count as overwrites.
            foreach (var plan in testPlanLocationViewModels.Where(plan => dbPlanList.Any(p => p.Name == plan.Key)))
            {
                duplicatePlans.Add(plan.Key);
            }

            bool duplicate = false;
            // One dialog lists all such plans; only Yes lets them through, and any other answer
            // skips every one of them.
            if (duplicatePlans.Count > 0)
            {
                var duplicatePlansString = string.Join(", ", duplicatePlans);
                if (await _mediator.Send(new DialogRequest(string.Format(Localize.GetValue("TestPlansImport_OverwriteWarning"),
                        duplicatePlansString),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_Title"),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_OkButton"),
                        Localize.GetValue("TestPlansImport_OverwriteWarning_CancelButton"),
                        true)) == MessageBoxResult.Yes)
                {
                    duplicate = true;
                }
            }

            var planViewModels = new List<TestPlanLocationViewModel>();

            foreach (var plan in testPlanLocationViewModels)
            {
                // Rows with an empty plan name group under one key and stop the import here.
                if (string.IsNullOrEmpty(plan.Key))
                    throw new InvalidOperationException("Plan name missing");
                if (!duplicate && duplicatePlans.Contains(plan.Key))
                    continue;
                importedPlans++;

                planViewModels.AddRange(plan);
                // Every row of a plan must carry the same plan modification time; for example two
                // rows with different times throw.
                var baseModified = plan.First().PlanModifiedOn;
                if (plan.Any((l) => l.PlanModifiedOn != baseModified))
                {
                    throw new ImportPlanMismatchException(plan.First().PlanName);
                }
                // Within one plan a location key may appear only once; this differs from the
                // cross-plan check above, which allows repeats that agree.
                var locationDict2 = new Dictionary<Tuple<string, string?, string?, string?, string?, string?>, TestPlanLocationViewModel>();
                foreach (var locView in plan)
                {
                    var key = Tuple.Create(locView.LocationName, locView.LocationLevel1Name, locView.LocationLevel2Name, locView.LocationLevel3Name, locView.LocationLevel4Name, locView.LocationLevel5Name);
                    try
                    {
                        var value = locationDict2[key];
                        throw new ImportPlanDuplicateException(locView.PlanName, locView.LocationName);
                    }
                    catch (KeyNotFoundException)
                    {
                        locationDict2[key] = locView;
                    }
                }
                var vm = new TestPlanViewModel(new TestPlanValidator());
                vm.Name = plan.First().PlanName;
                vm.ModifiedOn = plan.First().PlanModifiedOn;
            }
            // Nothing is saved when every plan was skipped; otherwise all kept rows go in a single
            // request.
            if (planViewModels.Count > 0)
                await _mediator.Send(new SaveTestPlansRequest(planViewModels));

            // Import turns 0 into "Nothing Imported".
            return importedPlans;
        }
    }
}
