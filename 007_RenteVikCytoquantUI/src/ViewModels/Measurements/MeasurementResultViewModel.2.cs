/*
 * Wraps one measurement for display in a results list, turning its pass, caution or fail outcomes
 * into bar colors and its text fields into display strings. The constructor runs SetColors, which
 * checks the cell result first and then the particle result. Either check can overwrite the
 * measurement's result or its Errors list, so the order of the two matters. Archiving greys both
 * bars, and unarchiving runs the color logic again. Every setter raises a change notification only
 * when the value actually differs.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using RenteVik.Cytoquant.Domain.Entities.Measurements;
using Localize = RenteVik.DataManager.Shared.Core.Helpers.Localize;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements
{
    public partial class MeasurementResultViewModel : ViewModelBase
    {

        // Result display colors. Converted from hex values. If these ever need to be references elsewhere, move them out.
        const int PassColor = 0x009639;
        const int CautionColor = 0xFF9900;
        const int FailColor = 0xD50032;

        const int GreyColor = 0x707372;

        int _cellResultColor;
        int _particleResultColor;

        // Measurement object
        public Measurement Measurement { get; }

        public int CellResultColor
        {
            get => _cellResultColor;
            set
            {
                // An equal value returns early, so no change notification is raised.
                if (_cellResultColor == value) return;

                _cellResultColor = value;
                RaisePropertyChanged(nameof(CellResultColor));
            }
        }

        public int ParticleResultColor
        {
            get => _particleResultColor;
            set
            {
                if (_particleResultColor == value) return;

                _particleResultColor = value;
                RaisePropertyChanged(nameof(ParticleResultColor));
            }
        }

        /// <summary>
        /// A null Errors list makes the comparison false, so null and empty both mean no errors.
        /// </summary>
        public bool HasErrors => Measurement.Errors?.Count > 0;

        bool _isCellColumnEmpty;

        public bool IsCellColumnEmpty
        {
            get => _isCellColumnEmpty;
            set
            {
                if (_isCellColumnEmpty == value) return;

                _isCellColumnEmpty = value;
                RaisePropertyChanged(nameof(IsCellColumnEmpty));
            }
        }

        bool _isParticleColumnEmpty;

        public bool IsParticleColumnEmpty
        {
            get => _isParticleColumnEmpty;
            set
            {
                if (_isParticleColumnEmpty == value) return;

                _isParticleColumnEmpty = value;
                RaisePropertyChanged(nameof(IsParticleColumnEmpty));
            }
        }

        // Strip out the weird info for the strings.
        public string CellResultFilter => CleanAndOffsetOutOfRangeResult(Measurement.CellResult?.ToString() ?? "");

        public string InstrumentNameFilter => CleanAndOffsetOutOfRangeResult(Measurement.InstrumentName);

        public string InstrumentIdFilter => CleanAndOffsetOutOfRangeResult(Measurement.InstrumentId);

        public string SampleTypeFilter => CleanAndOffsetOutOfRangeResult(Measurement.SampleType);

        /// <summary>
        /// This is the only filter taking a nullable number rather than a string.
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
                // An unchanged value returns early, so the measurement is not touched and no color
                // work is done.
                if (IsArchived == value) return;
                Measurement.IsArchived = value;

                // Archiving only greys the bars. Unarchiving runs SetColors again, which can also
                // rewrite the results and Errors.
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
                // Don't do anything if they are the same.
                if (DateTime.Equals(DateCreated, value)) return;

                Measurement.MeasuredOn = value;
                RaisePropertyChanged(nameof(DateCreated));
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this text is ready before any
        /// filter is read.
        /// </summary>
        private readonly string _noValue = Localize.GetValue("Measurements_NoValue");

        public MeasurementResultViewModel(Measurement measurement)
        {
            // This must come before SetColors, which reads the measurement. A null measurement
            // throws there.
            Measurement = measurement;
            
            // Set the color bars.
            SetColors();
        }

        void SetColors()
        {
            // Cell runs first. If its default case fills Errors, the particle check then sees
            // errors and marks its own result Undetermined.
            SetCellResultColor();
            SetParticleResultColor();
        }

        void SetCellResultColor()
        {
            // If there are errors then set to undetermined.
            if (Measurement.Errors?.Count > 0)
            {
                Measurement.CellResult = ResultOption.Undetermined;
            }
            // No limits set. Blank it out.
            else if (!IsCellWarningOrControlLimitSet())
            {
                IsCellColumnEmpty = true;
            }
            else
            {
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
                    default:
                        // Any result other than Pass, Fail or Caution reaches here. The existing
                        // Errors list is replaced, not appended to.
                        Measurement.CellResult = ResultOption.Undetermined;

                        // Create a new list.
                        Measurement.Errors = new List<MeasurementError>
                        {
                            MeasurementError.DefaultWarningOrControlLimitNotSet,
                            MeasurementError.InstrumentWarningUndetermined,
                            MeasurementError.InstrumentControlLimitUndetermined
                        };

                        break;
                }
            }
        }

        void SetParticleResultColor()
        {
            // If there are errors then set to undetermined.
            if (Measurement.Errors?.Count > 0)
            {
                Measurement.ParticleResult = ResultOption.Undetermined;
            }
            // No limits set. Blank it out.
            else if (!IsParticleWarningOrControlLimitSet())
            {
                IsParticleColumnEmpty = true;
            }
            else
            {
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
                    default:
                        // The particle result goes the same way: any other value is forced to
                        // Undetermined and Errors is replaced.
                        Measurement.ParticleResult = ResultOption.Undetermined;

                        // Create a new list.
                        Measurement.Errors = new List<MeasurementError>
                        {
                            MeasurementError.DefaultWarningOrControlLimitNotSet,
                            MeasurementError.InstrumentWarningUndetermined,
                            MeasurementError.InstrumentControlLimitUndetermined
                        };

                        break;
                }
            }
        }

        // Sigh. Only do this in UI hack. I don't like doing it here, but I can't figure out where else to put it. :(
        public string CleanAndOffsetOutOfRangeResult(string result)
        {
            // Returns any text unchanged. Null or empty input returns the no-value text, so "A1"
            // stays "A1" and "" becomes the localized placeholder.
            if (!string.IsNullOrEmpty(result))
                return result;

            return _noValue;
        }

        public string CleanAndOffsetOutOfRangeResultDouble(double? result)
        {
            // Formats with the current culture, so 2.5 may show as "2.5" or "2,5". Null returns
            // the no-value text.
            if (result.HasValue)
                return result.ToString();

            return _noValue;
        }

        // Make a default file name for the export.
        public static string GenerateCsvFileName()
        {
            // Uses local time down to the second with no extension, so two calls in the same
            // second give the same name.
            return $"{DateTime.Now:yyyy-MM-dd_HH-mm-ss}_CytoQuant_Results_Export";
        }
    }
}
