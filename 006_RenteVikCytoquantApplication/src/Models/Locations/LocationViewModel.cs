/*
 * Edits a sample location for binding, with every property raising change notifications. Changing
 * a threshold, the unit value, the unit or the sample type recomputes the gray, green and yellow
 * band ends and an error code for cells and for particles. Type chooses the selectable units
 * through SetUnitsForType, and UnitValue adjusts the Sample units through SetUnitsForValue. Both
 * paths end in CalculateBorders, which scales a detection limit by unit and value and expresses
 * the thresholds as fractions of it. Because these setters feed one another, the order of
 * assignments matters.
 */
using System.Collections.ObjectModel;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using FluentValidation;

namespace RenteVik.Cytoquant.Application.Models.Locations;

public class LocationViewModel : ErrorNotifyingBase<LocationViewModel>, ILocationViewModel
{
    public LocationViewModel(IValidator<LocationViewModel> validator) : base(validator)
    {
        Type = SampleType.Culture;
        // Units and Unit are set here directly, so a new location starts with None as its
        // selectable unit whether or not the Type setter above ran SetUnitsForType.
        Units.Add(SampleUnit.None);
        Unit = SampleUnit.None;
    }

    public LocationViewModel(Location loc, IValidator<LocationViewModel> validator) : base(validator)
    {
        Id = loc.Id;
        Name = loc.Name;
        // Thresholds are assigned before the unit settings, so each recalculation here uses the
        // current Unit and UnitValue; the later Unit and UnitValue assignments then recalculate
        // all borders with the final values.
        LowerCellThreshold = loc.LowerCellThreshold;
        UpperCellThreshold = loc.UpperCellThreshold;
        LowerParticleThreshold = loc.LowerParticleThreshold;
        UpperParticleThreshold = loc.UpperParticleThreshold;
        // Type comes before UnitValue and Unit because SetUnitsForType may overwrite both, for
        // example by clearing UnitValue for Culture. For a Sample with a stored value, the Type
        // setter first picks fold, since UnitValue is still null. The UnitValue setter then
        // switches the list to per_mL and per_L, and finally Unit takes loc.Unit.
        Type = loc.Type;
        UnitValue = loc.UnitValue;
        Unit = loc.Unit;
        Rank = loc.Rank;
        ModifiedOn = loc.ModifiedOn;
        // Requires loc.LocationNode to be loaded, because a null navigation property throws here.
        LocationNodeLevel1Name = loc.LocationNode.Name;
        NodeId = loc.LocationNodeId;
        Comment = loc.Comment;
    }

    private Guid? _id;
    
    public Guid? Id
    {
        get => _id;
        set
        {
            if (Equals(_id, value)) return;
            _id = value;
            OnPropertyChanged(nameof(Id));
        }
    }

    private string _name;
    private string _locationNodeLevel1Name;
    private double? _lowerCellThreshold;
    private double? _upperCellThreshold;
    /// <summary>
    /// Band ends are fractions of the scaled detection limit; they start at 1 until the first
    /// recalculation replaces them.
    /// </summary>
    private double _cellGrayEnd = 1;
    private double _cellGreenEnd = 1;
    private double _cellYellowEnd = 1;
    private double? _lowerParticleThreshold;
    private double? _upperParticleThreshold;
    private double _particleGrayEnd = 1;
    private double _particleGreenEnd = 1;
    private double _particleYellowEnd = 1;
    private double? _unitValue;
    private SampleType _type;
    private SampleUnit? _unit;
    private string _rank;
    private DateTime? _modifiedOn;
    private string _comment;
    private BorderError _cellBorderError;
    private BorderError _particleBorderError;

    /// <summary>
    /// Passed to CalculateBorders as maxValue for cells and particles respectively, before any
    /// scaling by unit.
    /// </summary>
    private const int _detectionLimitCell = 10000000;
    private const int _detectionLimitParticle = 5000000;

    public string Name
    {
        get => _name;
        set
        {
            if (string.Equals(_name, value, StringComparison.Ordinal)) return;
            _name = value;
            // NameInstructions is derived from Name, so it is announced as well to refresh the
            // remaining-length hint.
            OnPropertyChanged(nameof(NameInstructions));
            OnPropertyChanged(nameof(Name));
        }
    }

    public string NameInstructions => GetNameInstructions();
    public string NodeInstructions => GetNodeInstructions();
    
    public string LocationNodeLevel1Name
    {
        get => _locationNodeLevel1Name;
        set
        {
            if (string.Equals(_locationNodeLevel1Name, value, StringComparison.Ordinal)) return;
            _locationNodeLevel1Name = value;
            OnPropertyChanged(nameof(NodeInstructions));
            OnPropertyChanged(nameof(LocationNodeLevel1Name));
        }
    }

    public double? LowerCellThreshold
    {
        get => _lowerCellThreshold;
        set
        {
            if (Equals(_lowerCellThreshold, value)) return;
            _lowerCellThreshold = value;
            OnPropertyChanged(nameof(LowerCellThreshold));
            // Every threshold change recomputes the band ends and CellBorderError for the cell
            // pair.
            CalculateCellBorders();
        }
    }

    public double? UpperCellThreshold
    {
        get => _upperCellThreshold;
        set
        {
            if (Equals(_upperCellThreshold, value)) return;
            _upperCellThreshold = value;
            OnPropertyChanged(nameof(UpperCellThreshold));
            CalculateCellBorders();
        }
    }

    public double CellGrayEnd
    {
        get => _cellGrayEnd;
        set
        {
            if (_cellGrayEnd == value) return;
            _cellGrayEnd = value;
            OnPropertyChanged(nameof(CellGrayEnd));
        }
    }

    public double CellGreenEnd
    {
        get => _cellGreenEnd;
        set
        {
            if (_cellGreenEnd == value) return;
            _cellGreenEnd = value;
            OnPropertyChanged(nameof(CellGreenEnd));
        }
    }

    public double CellYellowEnd
    {
        get => _cellYellowEnd;
        set
        {
            if (_cellYellowEnd == value) return;
            _cellYellowEnd = value;
            OnPropertyChanged(nameof(CellYellowEnd));
        }
    }

    public double? LowerParticleThreshold
    {
        get => _lowerParticleThreshold;
        set
        {
            if (Equals(_lowerParticleThreshold, value)) return;
            _lowerParticleThreshold = value;
            OnPropertyChanged(nameof(LowerParticleThreshold));
            CalculateParticleBorders();
        }
    }

    public double? UpperParticleThreshold
    {
        get => _upperParticleThreshold;
        set
        {
            if (Equals(_upperParticleThreshold, value)) return;
            _upperParticleThreshold = value;
            OnPropertyChanged(nameof(UpperParticleThreshold));
            CalculateParticleBorders();
        }
    }

    public double ParticleGrayEnd
    {
        get => _particleGrayEnd;
        set
        {
            if (_particleGrayEnd == value) return;
            _particleGrayEnd = value;
            OnPropertyChanged(nameof(ParticleGrayEnd));
        }
    }

    public double ParticleGreenEnd
    {
        get => _particleGreenEnd;
        set
        {
            if (_particleGreenEnd == value) return;
            _particleGreenEnd = value;
            OnPropertyChanged(nameof(ParticleGreenEnd));
        }
    }

    public double ParticleYellowEnd
    {
        get => _particleYellowEnd;
        set
        {
            if (_particleYellowEnd == value) return;
            _particleYellowEnd = value;
            OnPropertyChanged(nameof(ParticleYellowEnd));
        }
    }

    public double? UnitValue
    {
        get => _unitValue;
        set
        {
            if (Equals(_unitValue, value)) return;
            _unitValue = value;
            OnPropertyChanged(nameof(UnitValue));

            // SetUnitsForValue can change Unit, which already recalculates; the call below still
            // runs so the borders follow the new value when Unit stays the same.
            SetUnitsForValue();
            CalculateAllBorders();
        }
    }

    public SampleType Type
    {
        get => _type;
        set
        {
            if (_type == value) return;
            _type = value;

            // These three flags are computed from Type, so they are announced alongside it;
            // SetUnitsForType then rebuilds the unit list.
            OnPropertyChanged(nameof(IsFoldDilution));
            OnPropertyChanged(nameof(IsUnitSettable));
            OnPropertyChanged(nameof(IsValueSettable));
            OnPropertyChanged(nameof(Type));

            SetUnitsForType();
        }
    }

    public SampleUnit? Unit
    {
        get => _unit;
        set
        {
            if (Equals(_unit, value)) return;
            _unit = value;
            OnPropertyChanged(nameof(Unit));

            // The unit selects the factor that scales the detection limit, so both border sets are
            // recomputed.
            CalculateAllBorders();
        }
    }

    public string Rank
    {
        get => _rank;
        set
        {
            if (string.Equals(_rank, value, StringComparison.Ordinal)) return;
            _rank = value;
            OnPropertyChanged(nameof(Rank));
        }
    }

    public DateTime? ModifiedOn
    {
        get => _modifiedOn;
        set
        {
            if (Equals(_modifiedOn, value)) return;
            _modifiedOn = value;
            OnPropertyChanged(nameof(ModifiedOn));
        }
    }

    public string Comment
    {
        get => _comment;
        set
        {
            if (string.Equals(_comment, value, StringComparison.Ordinal)) return;
            _comment = value;
            OnPropertyChanged(nameof(Comment));
        }
    }

    public BorderError CellBorderError
    {
        get => _cellBorderError;
        set
        {
            if (_cellBorderError == value) return;
            _cellBorderError = value;
            // The threshold properties are announced too, so views bound to them refresh when the
            // error code changes.
            OnPropertyChanged(nameof(LowerCellThreshold));
            OnPropertyChanged(nameof(UpperCellThreshold));
            OnPropertyChanged(nameof(CellBorderError));
        }
    }

    public BorderError ParticleBorderError
    {
        get => _particleBorderError;
        set
        {
            if (_particleBorderError == value) return;
            _particleBorderError = value;
            OnPropertyChanged(nameof(LowerParticleThreshold));
            OnPropertyChanged(nameof(UpperParticleThreshold));
            OnPropertyChanged(nameof(ParticleBorderError));
        }
    }

    /// <summary>
    /// Culture allows neither a unit nor a value, Dilution allows a value but no unit, and any
    /// other type allows both.
    /// </summary>
    public bool IsFoldDilution => Type == SampleType.Dilution;
    public bool IsUnitSettable => Type != SampleType.Dilution && Type != SampleType.Culture;
    public bool IsValueSettable => Type != SampleType.Culture;

    private ObservableCollection<SampleUnit> _units = [];

    public ObservableCollection<SampleUnit> Units
    {
        get => _units;
        set
        {
            if (Equals(_units, value)) return;
            _units = value;
            OnPropertyChanged(nameof(Units));
        }
    }

    private Guid _nodeId;

    public Guid NodeId
    {
        get => _nodeId;
        set
        {
            if (_nodeId == value) return;
            _nodeId = value;
            OnPropertyChanged(nameof(NodeId));
        }
    }

    /// <summary>
    /// Rebuilds the selectable units for the current type and selects one of them. The list is
    /// filled before Unit is set, so the selected unit is already present. Each Unit assignment
    /// triggers a full border recalculation. Culture also clears UnitValue; its setter then finds
    /// nothing to do in SetUnitsForValue, because the type is not Sample.
    /// </summary>
    private void SetUnitsForType()
    {
        Units.Clear();

        if (_type == SampleType.Standard)
        {
            Units.Add(SampleUnit.per_mLl);
            Units.Add(SampleUnit.per_uL);
            Unit = SampleUnit.per_mLl;
        }

        if (_type == SampleType.Dilution)
        {
            Units.Add(SampleUnit.percent);
            Unit = SampleUnit.percent;
        }

        if (_type == SampleType.Sample)
        {
            // With a value, per_mL and per_L are offered; without one, only fold is.
            if (UnitValue != null)
            {
                Units.Add(SampleUnit.per_mL);
                Units.Add(SampleUnit.per_L);
                Unit = SampleUnit.per_mL;
            }
            else
            {
                Units.Add(SampleUnit.fold);
                Unit = SampleUnit.fold;
            }
        }
        
        if (_type == SampleType.Culture)
        {
            Units.Add(SampleUnit.None);
            UnitValue = null;
            Unit = SampleUnit.None;
        }
    }

    /// <summary>
    /// Only Sample reacts here. A value arriving while fold is selected swaps in per_mL and per_L,
    /// and a cleared value returns the list to fold alone. A value change while per_mL or per_L is
    /// selected keeps both the list and the selection.
    /// </summary>
    private void SetUnitsForValue()
    {
        if (_type == SampleType.Sample)
        {
            if (UnitValue != null && Unit == SampleUnit.fold)
            {
                Units.Clear();
                Units.Add(SampleUnit.per_mL);
                Units.Add(SampleUnit.per_L);
                Unit = SampleUnit.per_mL;
            }
        }

        if (_type == SampleType.Sample)
        {
            if (UnitValue == null)
            {
                Units.Clear();
                Units.Add(SampleUnit.fold);
                Unit = SampleUnit.fold;
            }
        }
    }

    /// <summary>
    /// Particle borders are recalculated before cell borders; the two calculations do not depend on
    /// each other.
    /// </summary>
    private void CalculateAllBorders()
    {
        CalculateParticleBorders();
        CalculateCellBorders();
    }

    private void CalculateParticleBorders()
    {
        var calcResult = CalculateBorders(LowerParticleThreshold, UpperParticleThreshold, _detectionLimitParticle);
        ParticleGrayEnd = calcResult.GreyAreaBorder;
        ParticleGreenEnd = calcResult.GreenAreaBorder;
        ParticleYellowEnd = calcResult.YellowAreaBorder;
        ParticleBorderError = calcResult.Error;
    }

    private void CalculateCellBorders()
    {
        var calcResult = CalculateBorders(LowerCellThreshold, UpperCellThreshold, _detectionLimitCell);
        CellGrayEnd = calcResult.GreyAreaBorder;
        CellGreenEnd = calcResult.GreenAreaBorder;
        CellYellowEnd = calcResult.YellowAreaBorder;
        CellBorderError = calcResult.Error;
    }

    /// <summary>
    /// Turns a threshold pair into band fractions of a scaled limit. For example, cells with per_mL
    /// and UnitValue 100 give 10000000 * 3 / 100 = 300000 as calculationStart. Checks run in this
    /// order: missing upper, lower above upper, lower above the limit, and upper above the limit.
    /// </summary>
    private BorderCalculationResult CalculateBorders(double? lowerBorder, double? upperBorder, int maxValue)
    {
        // Without an upper threshold no fractions are computed; GetBorder receives whether a lower
        // threshold exists, together with OnlyLower and OK as the errors to choose between.
        if (!upperBorder.HasValue)
            return BorderCalculationResult.GetBorder(lowerBorder.HasValue, BorderError.OnlyLower, BorderError.OK);

        var hasLower = false;
        var unitValue = UnitValue ?? 1;
        // A null UnitValue counts as 1. maxValue * 3 and maxValue * 10 are int products, at most
        // 100000000 here, which are then divided by the double unitValue. Percent multiplies by
        // the value, and fold ignores it. A null or unlisted Unit uses maxValue unchanged.
        var calculationStart = Unit switch
        {
            SampleUnit.None => maxValue,
            SampleUnit.per_mL => maxValue * 3 / unitValue,
            SampleUnit.per_L => maxValue * 3 / unitValue,
            SampleUnit.per_mLl => maxValue * 10 / unitValue,
            SampleUnit.per_uL => maxValue * 10 / unitValue,
            SampleUnit.percent => maxValue * unitValue,
            SampleUnit.fold => maxValue * 3,
            _ => maxValue
        };
        if (lowerBorder != null)
        {
            // Equal thresholds pass this check; only a strictly larger lower value is an error.
            if (lowerBorder > upperBorder)
                return new BorderCalculationResult(1, 1, 1, BorderError.LowerAboveUpper);
            // A lower threshold above the limit is reported together with whether the upper
            // threshold is above it too.
            if (lowerBorder > calculationStart)
                return BorderCalculationResult.GetBorder(upperBorder > calculationStart, BorderError.BothAboveLimit,
                    BorderError.LowerAboveLimit);
            hasLower = true;
        }

        if (upperBorder > calculationStart)
            return new BorderCalculationResult(1, 1, 1, BorderError.UpperAboveLimit);

        // Continuing the example, lower 30000 and upper 150000 give grayEnd 0.1 and greenEnd 0.5,
        // so the result carries 0, 0.1 and 0.5. Without a lower threshold, greenEnd fills the
        // second slot as well, giving 0, 0.5 and 0.5.
        var grayEnd = lowerBorder != null ? lowerBorder.Value / calculationStart : 0;
        var greenEnd = upperBorder.Value / calculationStart;

        return new BorderCalculationResult(0, hasLower ? grayEnd : greenEnd, greenEnd, BorderError.OK);
    }

    private string GetNameInstructions()
    {
        var length = GetLength(Name);
        // The remaining length is formatted into a localized resource string.
        return string.Format(Properties.Resources.Location_Edit_Name_Instruction, length);
    }

    private string GetNodeInstructions()
    {
        var length = GetLength(LocationNodeLevel1Name);
        return string.Format(Properties.Resources.Location_Edit_Name_Instruction, length);
    }

    /// <summary>
    /// Counts down from 30 characters: a null or empty name gives 30, and "Lab A" gives 25.
    /// </summary>
    private static int GetLength(string name)
    {
        if (string.IsNullOrEmpty(name)) return 30;
        return 30 - name.Length;
    }
}
