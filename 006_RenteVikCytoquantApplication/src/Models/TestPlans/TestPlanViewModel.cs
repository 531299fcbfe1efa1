/*
 * Defines an editable test plan view model with validation from ErrorNotifyingBase, a flat record
 * that puts a plan's name and modification time beside one location's level names, thresholds,
 * unit, type, rank and comment, and a small pairing of a location with an order number.
 * TestPlanViewModel tracks the plan's id, name, modification time, a Locations text and a
 * collection of test points. CreatePlanLocations turns chosen test points into link objects that
 * join each of them to a plan.
 */
using System.Windows.Markup;

using RenteVik.Cytoquant.Application.Models;
using RenteVik.Cytoquant.Domain.Entities.Plans;

using FluentValidation;

using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Cytoquant.Application.Models.TestPlans
{
    /// <summary>
    /// Plain auto-properties with no change notification, so bindings to it do not update when
    /// values are set later.
    /// </summary>
    public class TestPlanLocationViewModel : ITestPlanLocationViewModel, IScopedDependency
    {
        public Guid Id { get; set; }
        public string? PlanName { get; set; }
        public DateTime PlanModifiedOn { get; set; }
        public string? LocationName { get; set; }
        public string? LocationLevel1Name { get; set; }
        public string? LocationLevel2Name { get; set; }
        public string? LocationLevel3Name { get; set; }
        public string? LocationLevel4Name { get; set; }
        public string? LocationLevel5Name { get; set; }
        public int Order { get; set; }
        public double? LowerCellThreshold { get; set; }
        public double? UpperCellThreshold { get; set; }
        public double? LowerParticleThreshold { get; set; }
        public double? UpperParticleThreshold { get; set; }
        public double? UnitValue { get; set; }
        public SampleType Type { get; set; }
        public SampleUnit? Unit { get; set; }
        public string? Rank { get; set; }
        public DateTime LocationModifiedOn { get; set; }
        public string? Comment { get; set; }
    }

    public class TestPlanViewModel : ErrorNotifyingBase<TestPlanViewModel>, ITestPlanViewModel, IScopedDependency
    {
        public const int NumberOfChars = 30;
        private Guid? _id;

        private string? _name;

        private DateTime _modifiedOn;

        private string? _locations;
        private ICollection<Location>? _testPoints;

        public Guid? Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    _id = value;
                    InvokePropertyChanged(nameof(Id));
                }
            }
        }

        public string? Name
        {
            get => _name;
            set
            {
                if (_name != value)
                {
                    _name = value;
                    InvokePropertyChanged(nameof(NameInstructions));
                    InvokePropertyChanged(nameof(Name));
                }

            }
        }

        public DateTime ModifiedOn
        {
            get => _modifiedOn;
            set
            {
                if (_modifiedOn != value)
                {
                    _modifiedOn = value;
                    InvokePropertyChanged(nameof(ModifiedOn));
                }

            }
        }

        public string? Locations
        {
            get => _locations;
            set
            {
                if (_locations != value)
                {
                    _locations = value;
                    InvokePropertyChanged(nameof(Locations));
                }
            }
        }

        [DependsOn(nameof(Name))]
        public string NameInstructions => GetNameInstructions();

        public ICollection<Location>? TestPoints
        {
            get => _testPoints;
            set
            {
                // Compares references, so adding items to the same collection raises no change.
                if (_testPoints != value)
                {
                    _testPoints = value;
                    InvokePropertyChanged(nameof(TestPoints));
                }
            }
        }

        public TestPlanViewModel(IValidator<TestPlanViewModel> validator) : base(validator)
        {
        }

        /// <summary>
        /// Only id, name and modification time are copied from the plan, so Locations and
        /// TestPoints stay null until set. Monitoring has not started yet, so these assignments do
        /// not validate.
        /// </summary>
        public TestPlanViewModel(Plan plan, IValidator<TestPlanViewModel> validator) : base(validator)
        {
            Id = plan.Id;
            Name = plan.Name;
            ModifiedOn = plan.ModifiedOn;
        }

        private string GetNameInstructions()
        {
            // Same remaining-characters count as for operators, so a 10-character name gives 20
            // left.
            var num = string.IsNullOrEmpty(Name) ? NumberOfChars : NumberOfChars - Name.Length;
            return string.Format(Properties.Resources.TestPlan_Edit_Name_Instruction, num);
        }

        public static string GenerateCsvFileName()
        {
            // Same timestamped pattern as the operator export, ending in
            // _CytoQuant_TestPlans_Export.csv.
            return string.Format("{0:yyyy-MM-dd_HH-mm-ss}_{1}_{2}.{3}", DateTime.Now, "CytoQuant_TestPlans", "Export", "csv");
        }

        public static ICollection<PlanLocation> CreatePlanLocations(ICollection<Location> testPoints,
            Plan testPlan)
        {
            // Null arguments throw ArgumentException, not ArgumentNullException, so callers
            // catching only the latter will not catch these.
            if (testPoints is null)
            {
                throw new ArgumentException("Test points collection cannot be null");
            }

            if (testPlan is null)
            {
                throw new ArgumentException("Test plan cannot be null");
            }

            var planLocationData = new List<PlanLocation>();

            // One link per test point in enumeration order, each pointing at the same plan.
            // Duplicates give duplicate links, an empty collection gives an empty list, and other
            // PlanLocation members keep their defaults.
            foreach (var testPoint in testPoints)
            {
                planLocationData.Add(new PlanLocation { Plan = testPlan, Location = testPoint });
            }
            return planLocationData;
        }

    }

    /// <summary>
    /// Pairs a location with an order number that starts at 0 and is set separately; the class is
    /// internal to its assembly.
    /// </summary>
    class TestPointOrderViewModel
    {
        public TestPointOrderViewModel(Location location)
        {
            Location = location;
        }
        public Location Location { get; set; }
        public int Order { get; set; }
    }
}
