/*
 * Holds one editable location for data binding: it copies a Location's fields in, raises a change
 * notification only when a value really changes, and keeps dependent state in step. Setting the
 * sample type rebuilds the list of offered units and picks a default unit. Setting the unit value
 * can switch an NtuUnknown location between the Original unit and the Ntu/Torbidity pair. Any
 * change to a threshold, the unit or the unit value recomputes the gray, green and yellow end
 * fractions and a border error for cells or particles, each scaled against a detection limit that
 * depends on the unit.
 */
using System.Collections.ObjectModel;
using FluentValidation;
using RenteVik.Cytoquant.Application.Properties;
using RenteVik.Cytoquant.Domain.Entities.Plans;
using RenteVik.Cytoquant.Domain.Entities.Shared;

namespace RenteVik.Cytoquant.Application.Models.Locations;

/// <inheritdoc cref="ILocationViewModel" />
public class LocationViewModel : ErrorNotifyingBase<LocationViewModel>, ILocationViewModel
{
    /// <summary>
    /// Units and Unit are also filled in directly here because the Type setter rebuilds Units only
    /// when the new type differs from the current one.
    /// </summary>
    public LocationViewModel(IValidator<LocationViewModel> validator) : base(validator)
    {
        Type = SampleType.Blank;
        Units.Add(SampleUnit.None);
        Unit = SampleUnit.None;
    }

    /// <summary>
    /// Assignment order matters. Type resets Unit, UnitValue may then adjust Units, and Unit =
    /// loc.Unit comes last so the stored unit wins. For an NtuUnknown location with value 4 and
    /// unit Torbidity, Type first gives [Original], UnitValue then gives [Ntu, Torbidity] with Ntu,
    /// and the final line selects Torbidity. loc.LocationNode must be loaded, because its Name is
    /// read.
    /// </summary>
    public LocationViewModel(Location loc, IValidator<LocationViewModel> validator) : base(validator)
    {
        Id = loc.Id;
        Name = loc.Name;
        LowerCellThreshold = loc.LowerCellThreshold;
        UpperCellThreshold = loc.UpperCellThreshold;
        LowerParticleThreshold = loc.LowerParticleThreshold;
        UpperParticleThreshold = loc.UpperParticleThreshold;
        Type = loc.Type;
        UnitValue = loc.UnitValue;
        Unit = loc.Unit;
        Rank = loc.Rank;
        ModifiedOn = loc.ModifiedOn;
        LocationNodeLevel1Name = loc.LocationNode.Name;
        NodeId = loc.LocationNodeId;
        Comment = loc.Comment;
    }

    public bool IsFoldDilution => Type is SampleType.FoldDilution;

    /// <summary>
    /// False for both FoldDilution and Blank, whose units are fixed by SetUnitsForType.
    /// </summary>
    public bool IsUnitSettable => Type != SampleType.FoldDilution && Type is not SampleType.Blank;

    public bool IsValueSettable => Type is not SampleType.Blank;

    public Guid? Id
    {
        get;
        set
        {
            if (Equals(Id, value))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(Id));
        }
    }

    /// <summary>
    /// limit for cells
    /// </summary>
    private const int _detectionLimitCell = 10000000;

    /// <summary>
    /// limit for particles
    /// </summary>
    private const int _detectionLimitParticle = 5000000;

    /// <summary>
    /// Character budget used by GetLength for both the location name and the node name.
    /// </summary>
    private const int _maxLocationLength = 30;

    /// <inheritdoc />
    public string? Name
    {
        get;
        set
        {
            if (string.Equals(Name, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            // NameInstructions is derived from Name, so views bound to it are told to refresh
            // along with Name.
            QuickRaisePropertyChanged(nameof(NameInstructions));
            QuickRaisePropertyChanged(nameof(Name));
        }
    }

    /// <inheritdoc />
    public string NameInstructions => GetNameInstructions();

    /// <inheritdoc />
    public string? NodeInstructions => GetNodeInstructions();

    /// <inheritdoc />
    public string? LocationNodeLevel1Name
    {
        get;
        set
        {
            if (string.Equals(LocationNodeLevel1Name, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            // NodeInstructions depends on this value, so it is re-announced too.
            QuickRaisePropertyChanged(nameof(NodeInstructions));
            QuickRaisePropertyChanged(nameof(LocationNodeLevel1Name));
        }
    }

    /// <inheritdoc />
    public double? LowerCellThreshold
    {
        get;
        set
        {
            if (Equals(LowerCellThreshold, value))
            {
                return;
            }

            // The field is stored before the recalculation because CalculateCellBorders reads the
            // threshold properties, not the incoming value.
            field = value;
            CalculateCellBorders();
            QuickRaisePropertyChanged(nameof(LowerCellThreshold));
        }
    }

    /// <inheritdoc />
    public double? UpperCellThreshold
    {
        get;
        set
        {
            if (Equals(UpperCellThreshold, value))
            {
                return;
            }

            field = value;
            CalculateCellBorders();
            QuickRaisePropertyChanged(nameof(UpperCellThreshold));
        }
    }

    /// <inheritdoc />
    public double CellGrayEnd
    {
        // Each of the six area-end properties starts at 1, the same value CalculateBorders returns
        // in every error case.
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(CellGrayEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double CellGreenEnd
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(CellGreenEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double CellYellowEnd
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(CellYellowEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double? LowerParticleThreshold
    {
        get;
        set
        {
            if (Equals(LowerParticleThreshold, value))
            {
                return;
            }

            field = value;
            CalculateParticleBorders();
            QuickRaisePropertyChanged(nameof(LowerParticleThreshold));
        }
    }

    /// <inheritdoc />
    public double? UpperParticleThreshold
    {
        get;
        set
        {
            if (Equals(UpperParticleThreshold, value))
            {
                return;
            }

            field = value;
            CalculateParticleBorders();
            QuickRaisePropertyChanged(nameof(UpperParticleThreshold));
        }
    }

    /// <inheritdoc />
    public double ParticleGrayEnd
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(ParticleGrayEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double ParticleGreenEnd
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(ParticleGreenEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double ParticleYellowEnd
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(ParticleYellowEnd));
        }
    } = 1;

    /// <inheritdoc />
    public double? UnitValue
    {
        get;
        set
        {
            if (Equals(UnitValue, value))
            {
                return;
            }

            // SetUnitsForValue runs before the recalculation so the detection limit is derived
            // from the unit it may have just switched.
            field = value;
            SetUnitsForValue();
            CalculateAllBorders();
            QuickRaisePropertyChanged(nameof(UnitValue));
        }
    }

    /// <inheritdoc />
    public SampleType Type
    {
        get => _type;
        set
        {
            if (_type == value)
            {
                return;
            }

            _type = value;
            QuickRaisePropertyChanged(nameof(IsFoldDilution));
            QuickRaisePropertyChanged(nameof(IsUnitSettable));
            QuickRaisePropertyChanged(nameof(IsValueSettable));
            QuickRaisePropertyChanged(nameof(Type));
            // Runs after the notifications. For Blank it also clears UnitValue, which triggers a
            // second border recalculation through that setter.
            SetUnitsForType();
        }
    }

    /// <inheritdoc />
    public SampleUnit? Unit
    {
        get;
        set
        {
            if (Equals(Unit, value))
            {
                return;
            }

            field = value;
            // The detection limit depends on the unit, so both the cell and particle fractions are
            // recomputed.
            CalculateAllBorders();
            QuickRaisePropertyChanged(nameof(Unit));
        }
    }

    /// <summary>
    ///  Gets or sets the rank of the location.
    /// </summary>
    public string? Rank
    {
        get;
        set
        {
            if (string.Equals(Rank, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(Rank));
        }
    }

    /// <inheritdoc />
    public DateTime? ModifiedOn
    {
        get;
        set
        {
            if (Equals(ModifiedOn, value))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(ModifiedOn));
        }
    }

    public string? Comment
    {
        get;
        set
        {
            if (string.Equals(Comment, value, StringComparison.Ordinal))
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(Comment));
        }
    }

    /// <inheritdoc />
    public BorderError CellBorderError
    {
        get => cellBorderError;
        set
        {
            if (cellBorderError == value)
            {
                return;
            }

            cellBorderError = value;
            // The threshold properties are re-announced so views bound to them refresh whenever
            // their shared error state changes.
            QuickRaisePropertyChanged(nameof(LowerCellThreshold));
            QuickRaisePropertyChanged(nameof(UpperCellThreshold));
            QuickRaisePropertyChanged(nameof(CellBorderError));
        }
    }

    /// <inheritdoc />
    public BorderError ParticleBorderError
    {
        get => particleBorderError;
        set
        {
            if (particleBorderError == value)
            {
                return;
            }

            particleBorderError = value;
            QuickRaisePropertyChanged(nameof(LowerParticleThreshold));
            QuickRaisePropertyChanged(nameof(UpperParticleThreshold));
            QuickRaisePropertyChanged(nameof(ParticleBorderError));
        }
    }

    /// <inheritdoc />
    public ObservableCollection<SampleUnit> Units
    {
        get => units;
        set
        {
            if (Equals(Units, value))
            {
                return;
            }

            units = value;
            QuickRaisePropertyChanged(nameof(Units));
        }
    }

    /// <summary>
    /// The node id of this location
    /// </summary>
    public Guid NodeId
    {
        get => field;
        set
        {
            if (field == value)
            {
                return;
            }

            field = value;
            QuickRaisePropertyChanged(nameof(NodeId));
        }
    }

    // This list has to be of type ObservableCollection for the Listview on GUI to be notified about changes
    private ObservableCollection<SampleUnit> units = [];

    private SampleType _type;

    private BorderError cellBorderError;

    private BorderError particleBorderError;

    /// <summary>
    /// Rebuilds the offered units from scratch and selects a default, which recalculates borders
    /// through the Unit setter. A type not handled here leaves Units empty and Unit as it was. For
    /// NtuUnknown the choice follows UnitValue: no value offers only Original, a value offers Ntu
    /// and Torbidity.
    /// </summary>
    private void SetUnitsForType()
    {
        Units.Clear();

        if (_type == SampleType.Dilution)
        {
            Units.Add(SampleUnit.X);
            Units.Add(SampleUnit.D);
            Unit = SampleUnit.X;
        }

        if (_type == SampleType.FoldDilution)
        {
            Units.Add(SampleUnit.Fold);
            Unit = SampleUnit.Fold;
        }

        if (_type == SampleType.NtuUnknown)
        {
            if (UnitValue == null)
            {
                Units.Add(SampleUnit.Original);
                Unit = SampleUnit.Original;
            }
            else
            {
                Units.Add(SampleUnit.Ntu);
                Units.Add(SampleUnit.Torbidity);
                Unit = SampleUnit.Ntu;
            }
        }

        if (_type == SampleType.Blank)
        {
            Units.Add(SampleUnit.None);
            UnitValue = null;
            Unit = SampleUnit.None;
        }
    }

    /// <summary>
    /// Keeps NtuUnknown in step when its value is entered or cleared. Entering a value while
    /// Original is selected switches to [Ntu, Torbidity] with Ntu. Clearing the value goes back to
    /// [Original]. For every other type this does nothing.
    /// </summary>
    private void SetUnitsForValue()
    {
        if (_type == SampleType.NtuUnknown && UnitValue != null && Unit == SampleUnit.Original)
        {
            Units.Clear();
            Units.Add(SampleUnit.Ntu);
            Units.Add(SampleUnit.Torbidity);
            Unit = SampleUnit.Ntu;
        }

        if (_type == SampleType.NtuUnknown && UnitValue == null)
        {
            Units.Clear();
            Units.Add(SampleUnit.Original);
            Unit = SampleUnit.Original;
        }
    }

    private void CalculateAllBorders()
    {
        CalculateParticleBorders();
        CalculateCellBorders();
    }

    private void CalculateParticleBorders()
    {
        // The particle limit of 5,000,000 is half the cell limit.
        var result = CalculateBorders(LowerParticleThreshold, UpperParticleThreshold, _detectionLimitParticle);
        ParticleGrayEnd = result.GreyAreaBorder;
        ParticleGreenEnd = result.GreenAreaBorder;
        ParticleYellowEnd = result.YellowAreaBorder;
        ParticleBorderError = result.Error;
    }

    private void CalculateCellBorders()
    {
        var result = CalculateBorders(LowerCellThreshold, UpperCellThreshold, _detectionLimitCell);
        CellGrayEnd = result.GreyAreaBorder;
        CellGreenEnd = result.GreenAreaBorder;
        CellYellowEnd = result.YellowAreaBorder;
        CellBorderError = result.Error;
    }

    /// <summary>
    /// Turns two thresholds into display fractions of a unit-dependent detection limit, plus an
    /// error. Every error path returns borders of 1, 1, 1. Example: cells with Unit None give a
    /// limit of 10,000,000. Lower 2,000,000 and upper 5,000,000 give borders 0, 0.2 and 0.5 with
    /// OK. Without a lower value they give 0, 0.5 and 0.5.
    /// </summary>
    private BorderCalculationResult CalculateBorders(double? lowerBorder, double? upperBorder, int maxValue)
    {
        // calculate error (null means error)
        if (!upperBorder.HasValue)
        {
            // With no upper value, no borders can be scaled. Whether a lower value exists is
            // passed along with OnlyLower and OK as the two candidate errors.
            return BorderCalculationResult.GetBorder(lowerBorder.HasValue, BorderError.OnlyLower, BorderError.OK, 1, 1, 1);
        }

        var rightLayerRequired = false;

        // A missing unit value counts as 1, so the unit formulas below stay defined.
        var unitValue = UnitValue ?? 1;

        // Ntu/Torbidity and X/D divide the scaled limit by the unit value, Fold multiplies by it,
        // Original triples it, and None or any other unit uses the raw limit. Example: cells in
        // Ntu with value 2 give 10,000,000 * 3 / 2 = 15,000,000. The integer product is formed
        // first and then divided as a double.
        double unitDetectionLimit = Unit switch
        {
            SampleUnit.Ntu or SampleUnit.Torbidity => maxValue * 3 / unitValue,
            SampleUnit.X or SampleUnit.D => maxValue * 10 / unitValue,
            SampleUnit.Fold => maxValue * unitValue,
            SampleUnit.Original => maxValue * 3,
            _ => maxValue
        };

        if (lowerBorder.HasValue)
        {
            // This check comes before the limit checks, so an inverted pair reports
            // LowerAboveUpper even when both values are also beyond the limit.
            if (lowerBorder.Value > upperBorder.Value)
            {
                return new BorderCalculationResult(1, 1, 1, BorderError.LowerAboveUpper);
            }

            if (lowerBorder.Value > unitDetectionLimit)
            {
                // The lower value is already past the limit. Whether the upper one is too decides
                // between BothAboveLimit and LowerAboveLimit.
                return BorderCalculationResult.GetBorder(upperBorder.Value > unitDetectionLimit, BorderError.BothAboveLimit, BorderError.LowerAboveLimit, 1, 1, 1);
            }

            // A valid lower value makes the second border sit at the lower fraction instead of
            // collapsing onto the upper one.
            rightLayerRequired = true;
        }

        if (upperBorder.Value > unitDetectionLimit)
        {
            // Reached only when any lower value is within the limit, so this error covers just the
            // upper threshold.
            return new BorderCalculationResult(1, 1, 1, BorderError.UpperAboveLimit);
        }

        // it is not an error
        var border1 = lowerBorder == null ? 0 : lowerBorder.Value / unitDetectionLimit;
        var border2 = upperBorder.Value / unitDetectionLimit;

        // The first border is always 0. The last is the upper fraction. The middle one is the
        // lower fraction when a lower value exists, otherwise the upper fraction again.
        return new BorderCalculationResult(0, rightLayerRequired ? border1 : border2, border2, BorderError.OK);
    }

    private string GetNameInstructions()
    {
        var length = GetLength(Name);

        return string.Format(
            Resources.Location_Edit_Name_Instruction, length);
    }

    private string GetNodeInstructions()
    {
        var length = GetLength(LocationNodeLevel1Name);

        // The node instruction uses the same resource text as the name, filled with the node
        // name's remaining length.
        return string.Format(
            Resources.Location_Edit_Name_Instruction, length);
    }

    private static int GetLength(string? name)
    {
        // Returns the characters left of 30. Null or empty gives 30, and a five-character name
        // gives 25.
        return string.IsNullOrEmpty(name) ? _maxLocationLength : _maxLocationLength - name.Length;
    }
}
