/*
 * Wraps one Measurement for display as a result row, turning its cell and particle results into
 * colour values and its fields into display strings. The constructor runs SetColors once, which
 * reads the measurement's Errors and results and can write new results and a new error list back
 * onto the same Measurement object. The cell column is evaluated before the particle column, so
 * errors written by the cell step push the particle step into its error branch. Archiving greys
 * both colours, and unarchiving recomputes them. The filter properties replace null or empty
 * values with localized no-value text.
 */
using RenteVik.Cytoquant.Domain.Entities.Measurements;

using RenteVik.DataManager.Shared.Core.Helpers;

using Telerik.Windows.Controls;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

public partial class MeasurementResultViewModel : ViewModelBase
{
    /// <summary>
    /// Resolved once per instance and shared by both formatting helpers as the text for a missing
    /// value.
    /// </summary>
    private readonly string _noValue = Localize.GetValue("Measurements_NoValue");

    /// <summary>
    /// The four constants are the only colour values this class assigns to the result colour
    /// properties, which start at zero.
    /// </summary>
    private const int PassColor = 38457;
    private const int CautionColor = 16750848;
    private const int FailColor = 13959218;
    private const int GreyColor = 7369586;
    private int _cellResultColor;
    private int _particleResultColor;
    private bool _isCellColumnEmpty;
    private bool _isParticleColumnEmpty;

    /// <summary>
    /// Colours are computed here, so merely constructing a row can change the measurement's results
    /// and Errors.
    /// </summary>
    public MeasurementResultViewModel(Measurement measurement)
    {
        Measurement = measurement;
        SetColors();
    }

    public Measurement Measurement { get; }

    public int CellResultColor 
    { 
        get => _cellResultColor;
        set
        {
            // Equal values return early, so bindings are only notified on a real change.
            if (_cellResultColor == value)
            {
                return;
            }
            _cellResultColor = value;
            RaisePropertyChanged(nameof(CellResultColor));
        }
    } 

    public int ParticleResultColor
    {
        get => _particleResultColor;
        set
        {
            if (_particleResultColor == value)
            {
                return;
            }
            _particleResultColor = value;
            RaisePropertyChanged(nameof(ParticleResultColor));
        }
    }

    /// <summary>
    /// When Errors is null, the lifted comparison null &gt; 0 is false, so a measurement without an
    /// error list counts as having no errors.
    /// </summary>
    public bool HasErrors => Measurement.Errors?.Count > 0;
    public bool IsCellColumnEmpty
    {
        get => _isCellColumnEmpty;
        set
        {
            if (_isCellColumnEmpty == value)
            {
                return;
            }
            _isCellColumnEmpty = value;
            RaisePropertyChanged(nameof(IsCellColumnEmpty));
        }
    }
    public bool IsParticleColumnEmpty
    {
        get => _isParticleColumnEmpty;
        set
        {
            if (_isParticleColumnEmpty == value)
            {
                return;
            }
            _isParticleColumnEmpty = value;
            RaisePropertyChanged(nameof(IsParticleColumnEmpty));
        }
    }
    /// <summary>
    /// A null result becomes an empty string, which the helper then turns into the no-value text.
    /// </summary>
    public string CellResultFilter => CleanAndOffsetOutOfRangeResult(Measurement.CellResult?.ToString() ?? "");
    public string InstrumentNameFilter => CleanAndOffsetOutOfRangeResult(Measurement.InstrumentName);
    public string InstrumentIdFilter => CleanAndOffsetOutOfRangeResult(Measurement.InstrumentId);
    public string SampleTypeFilter => CleanAndOffsetOutOfRangeResult(Measurement.SampleType);
    /// <summary>
    /// SampleSize is a nullable double, so it uses the double helper and formats with the current
    /// culture.
    /// </summary>
    public string SampleSizeFilter => CleanAndOffsetOutOfRangeResultDouble(Measurement.SampleSize);
    public string RankFilter => CleanAndOffsetOutOfRangeResult(Measurement.Rank);
    public string OperatorFilter => CleanAndOffsetOutOfRangeResult(Measurement.Operator);
    public string ParticleResultFilter => CleanAndOffsetOutOfRangeResult(Measurement.ParticleResult?.ToString() ?? "");
    public bool IsArchived
    {
        get => Measurement.IsArchived;
        set
        {
            if (IsArchived == value)
            {
                return;
            }
            Measurement.IsArchived = value;
            // Greying overrides any computed colour. Unarchiving calls SetColors again, which can
            // rewrite results and errors just as construction does.
            if (value)
            {
                CellResultColor = GreyColor;
                ParticleResultColor = GreyColor;
            }
            else
            {
                SetColors();
            }
            RaisePropertyChanged(nameof(IsArchived));
        }
    }

    public DateTime DateCreated
    {
        get => Measurement.MeasuredOn;
        set
        {
            // Compares only the tick values, so a value that differs only in Kind counts as
            // unchanged.
            if (DateTime.Equals(DateCreated, value))
            {
                return;
            }
            Measurement.MeasuredOn = value;
            RaisePropertyChanged(nameof(DateCreated));
        }
    }

    /// <summary>
    /// Order matters: errors written by the cell step make the particle step see a non-empty error
    /// list.
    /// </summary>
    private void SetColors()
    {
        SetCellResultColor();
        SetParticleResultColor();
    }

    private void SetCellResultColor()
    {
        // With errors present, the result becomes Na and CellResultColor keeps its current value.
        if (Measurement.Errors?.Count > 0)
        {
            Measurement.CellResult = ResultOption.Na;
        }
        else
        {
            // When no limit is reported, the column is flagged empty and neither the colour nor
            // the result changes.
            if(!IsCellWarningOrControlLimitSet())
            {
                IsCellColumnEmpty = true;
                return;
            }
            switch (Measurement.CellResult)
            {
                case ResultOption.Pass:
                    CellResultColor = PassColor;
                    break;
                case ResultOption.Fail:
                    CellResultColor = FailColor;
                    break;
                case ResultOption.Caution:
                    CellResultColor = CautionColor;
                    break;
                // Any other result, such as Na, sets the result to Na and replaces Errors with
                // three entries, which makes HasErrors true.
                default:
                    Measurement.CellResult = ResultOption.Na;
                    Measurement.Errors = [
                        MeasurementError.NotApplicable,
                        MeasurementError.TooFewCells,
                        MeasurementError.TooManyCells
                    ];
                    break;
            }
        }
    }

    private void SetParticleResultColor()
    {
        // After the cell default case has run, this check sees three errors, so the particle
        // result becomes Na.
        if (Measurement.Errors?.Count > 0)
        {
            Measurement.ParticleResult = ResultOption.Na;
        }
        else
        {
            if(!IsParticleWarningOrControlLimitSet())
            {
                IsParticleColumnEmpty = true;
                return;
            }
            switch (Measurement.ParticleResult)
            {
                case ResultOption.Pass:
                    ParticleResultColor = PassColor;
                    break;
                case ResultOption.Fail:
                    ParticleResultColor = FailColor;
                    break;
                case ResultOption.Caution:
                    ParticleResultColor = CautionColor;
                    break;
                // Replaces any error list the cell step already wrote with the same three entries.
                default:
                    Measurement.ParticleResult = ResultOption.Na;
                    Measurement.Errors = [
                        MeasurementError.NotApplicable,
                        MeasurementError.TooFewCells,
                        MeasurementError.TooManyCells
                    ];
                    break;
            }
        }
    }

    public static string GenerateCsvFileName()
    {
        // Uses local time to the second with no extension, so two exports in the same second get
        // the same name.
        return $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_CytoQuant_Results_Export";
    }

    public string CleanAndOffsetOutOfRangeResult(string result)
    {
        // Only null or empty strings are replaced. Whitespace-only text passes through unchanged.
        return !string.IsNullOrEmpty(result) ? result.ToString() : _noValue;
    }
    
    public string CleanAndOffsetOutOfRangeResultDouble(double? result)
    {
        // The null-forgiving operator is needed because this branch has already checked that
        // result is not null.
        return result != null ? result.ToString()! : _noValue;
    }
}
