namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

public partial class MeasurementResultViewModel
{
    /// <summary>A cell result is judged only against a lower (warning) or upper (control) cell limit.</summary>
    private bool IsCellWarningOrControlLimitSet()
        => Measurement.LowerCellThreshold.HasValue || Measurement.UpperCellThreshold.HasValue;

    /// <summary>A particle result is judged only against a lower (warning) or upper (control) particle limit.</summary>
    private bool IsParticleWarningOrControlLimitSet()
        => Measurement.LowerParticleThreshold.HasValue || Measurement.UpperParticleThreshold.HasValue;
}
