using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using RenteVik.Dalvevex.Application.Services;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds;
using RenteVik.Dalvevex.UI.Models;
using RenteVik.DataManager.Shared.Core.Extensions;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Interfaces;
using Telerik.Windows.Controls;
using ThresholdStrategy = RenteVik.Dalvevex.UI.Controls.AcceptanceThresholds.ThresholdStrategy;

namespace RenteVik.Dalvevex.UI.ViewModels.Settings;

/// <summary>
/// <para>
/// View model for editing acceptance thresholds and ranges for a given <see cref="Test"/>. 
/// Handles the initialization, updating, validation, and saving of a test's
/// primary range and threshold values. 
/// </para>
///
/// <para><b>Key behaviors:</b></para>
/// <list type="bullet">
///   <item>
///     <description>
///       <see cref="FirstThreshold"/> — Initializes from the first primary range
///       (<see cref="TestRange.IsPrimary"/>), builds an
///       <see cref="AcceptanceThresholdsControlViewModel"/>, and reprocesses it
///       when the test's threshold values change.
///     </description>
///   </item>
///   <item>
///     <description>
///       <see cref="LowerThreshold"/> / <see cref="UpperThreshold"/> — Wrapped in
///       <see cref="LazyBindableDoubleString"/> instances and bound to the selected test.
///       Changes propagate to the child <see cref="FirstThreshold"/> and attach validation delegates.
///     </description>
///   </item>
///   <item>
///     <description>
///       <see cref="Save(DependencyObject)"/> — Runs validation first; if valid,
///       persists the cloned <see cref="SelectedTest"/> via
///       <see cref="IReportManager.UpdateTests"/> and closes the hosting
///       <see cref="RadWindow"/>.
///     </description>
///   </item>
/// </list>
///
/// <para><b>Validation rules (properties own their own errors):</b></para>
/// <list type="bullet">
///   <item>
///     <description>
///       <see cref="ValidateWarningThreshold"/> — Accepts an empty value, checks numeric validity (not NaN),
///       forbids warning &gt; rejection, requires non-negative.
///     </description>
///   </item>
///   <item>
///     <description>
///       <see cref="ValidateRejectionThreshold"/> — Requires a value, checks numeric
///       validity (not NaN), forbids rejection &lt; warning, requires non-negative.
///     </description>
///   </item>
/// </list>
///
/// <para>Inherits <see cref="ErrorViewModelBase"/> for property-level error plumbing.</para>
/// </summary>
public class EditAcceptanceThresholdsViewModel : ErrorViewModelBase, IEditAcceptanceThresholdsViewModel, ITransientDependency
{
    #region Services and Fields

    private readonly IReportManager _reportManager;
    private Test _test;
    private AcceptanceThresholdsControlViewModel _firstThreshold;
    private AsyncRelayCommand<DependencyObject> _saveCommand;
    private LazyBindableDoubleString _lowerThreshold;
    private LazyBindableDoubleString _upperThreshold;

    #endregion

    #region Properties

    /// <summary>Indicates whether the selected test is of type Allergens.</summary>
    public bool IsAllergensType => SelectedTest?.TestMode == TestMode.Allergens;

    /// <summary>Indicates whether the selected test is locked and shouldn't be modified.</summary>
    public bool IsLocked => SelectedTest?.IsLocked ?? false;

    /// <summary>Determines if the first range in the test is visible.</summary>
    public bool IsFirstRangeVisible => SelectedTest?.Ranges.Count > 0;

    /// <summary>Determines if the thresholds are enabled.</summary>
    public bool AreThresholdsEnabled => SelectedTest?.IsLocked != true;

    /// <summary>
    /// Gets or sets the currently selected test being edited.
    /// Updates <see cref="IsAllergensType"/> when changed.
    /// </summary>
    public Test SelectedTest
    {
        get => _test;
        private set
        {
            if (Equals(_test, value)) return;
            _test = value;
            RaisePropertyChanged(nameof(IsAllergensType));
            RaisePropertyChanged(nameof(IsLocked));
            RaisePropertyChanged(nameof(IsFirstRangeVisible));
            RaisePropertyChanged(nameof(AreThresholdsEnabled));
            RaisePropertyChanged(nameof(SelectedTest));
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="AcceptanceThresholdsControlViewModel"/> for editing acceptance thresholds for the first range.
    /// Handles initialization, processing, and saving of threshold values, including validation.
    /// </summary>
    public AcceptanceThresholdsControlViewModel FirstThreshold
    {
        get => _firstThreshold;
        set
        {
            if (Equals(_firstThreshold, value)) return;
            _firstThreshold = value;
            RaisePropertyChanged(nameof(FirstThreshold));
        }
    }

    /// <summary>Gets or sets the command that validates and saves the thresholds.</summary>
    public AsyncRelayCommand<DependencyObject> SaveCommand
    {
        get => _saveCommand;
        set
        {
            if (Equals(_saveCommand, value)) return;
            _saveCommand = value;
            RaisePropertyChanged(nameof(SaveCommand));
        }
    }

    /// <summary>Gets or sets the lower threshold value as a string, corresponding to the warning threshold.</summary>
    public LazyBindableDoubleString LowerThreshold
    {
        get => _lowerThreshold;
        set
        {
            if (Equals(_lowerThreshold, value)) return;
            _lowerThreshold = value;
            RaisePropertyChanged(nameof(LowerThreshold));
        }
    }

    /// <summary>Gets or sets the upper threshold value as a string, corresponding to the rejection threshold.</summary>
    public LazyBindableDoubleString UpperThreshold
    {
        get => _upperThreshold;
        set
        {
            if (Equals(_upperThreshold, value)) return;
            _upperThreshold = value;
            RaisePropertyChanged(nameof(UpperThreshold));
        }
    }

    #endregion

    #region Ctor & Initializer/Updater

    /// <summary>
    /// Initializes a new instance of the <see cref="EditAcceptanceThresholdsViewModel"/> class.
    /// </summary>
    public EditAcceptanceThresholdsViewModel(IReportManager reportManager)
    {
        _reportManager = reportManager;
        SaveCommand = new AsyncRelayCommand<DependencyObject>(Save);

        // Register validation methods for error properties
        ErrorsByPropertyName.Add(nameof(LowerThreshold), ValidateWarningThreshold);
        ErrorsByPropertyName.Add(nameof(UpperThreshold), ValidateRejectionThreshold);
    }

    /// <summary>
    /// Sets the selected test and initializes related view model properties.
    /// </summary>
    /// <param name="test">The test whose details are to be edited.</param>
    public void SetSelectedTest(Test test)
    {
        // Edits go to the clone, and that clone is what Save persists. The instance passed in is
        // not written to by this view model.
        SelectedTest = (Test)test.Clone();
        // This is set on the clone that gets saved, so a test saved from this dialog is always
        // stored as enabled.
        SelectedTest.IsEnabled = true;
        LowerThreshold = new LazyBindableDoubleString(SelectedTest.LowerThreshold);
        // Only a change to DoubleValue is copied to the test and redraws the control. A text edit
        // that leaves DoubleValue unchanged does neither.
        LowerThreshold.PropertyChanged += (sender, args) =>
        {
            if (args.PropertyName == nameof(LowerThreshold.DoubleValue))
            {
                SelectedTest.LowerThreshold = LowerThreshold.DoubleValue;
                UpdateThreshold();
            }
        };
        UpperThreshold = new LazyBindableDoubleString(SelectedTest.UpperThreshold);
        UpperThreshold.PropertyChanged += (sender, args) =>
        {
            if (args.PropertyName == nameof(UpperThreshold.DoubleValue))
            {
                SelectedTest.UpperThreshold = UpperThreshold.DoubleValue;
                UpdateThreshold();
            }
        };

        // The same validators are registered on each field's StringValue, so the text boxes bound
        // to them show the messages.
        LowerThreshold.ErrorsByPropertyName.Add(nameof(LowerThreshold.StringValue), ValidateWarningThreshold);
        UpperThreshold.ErrorsByPropertyName.Add(nameof(UpperThreshold.StringValue), ValidateRejectionThreshold);

        // A locked test with no ranges gets one primary range from 0 to twice the rejection value,
        // for example 0 to 10 for a rejection value of 5. This must happen before
        // InitializeThreshold, which builds FirstThreshold only when a range exists.
        if (IsLocked && SelectedTest.Ranges.Count == 0)
        {
            SelectedTest.Ranges.Add(new TestRange
            {
                Id = Guid.NewGuid(),
                IsPrimary = true,
                TestId = SelectedTest.Id,
                RangeStart = 0,
                RangeEnd = SelectedTest.UpperThreshold * 2,
            });
            // IsFirstRangeVisible reads Ranges.Count, and adding to Ranges raises nothing here, so
            // the change is announced by hand.
            RaisePropertyChanged(nameof(IsFirstRangeVisible));
        }

        // Initialize thresholds after references are set
        InitializeThreshold();
    }

    /// <summary>
    /// Initializes the threshold configuration based on the selected test's parameters.
    /// </summary>
    private void InitializeThreshold()
    {
        // Only the first range with IsPrimary is used. Its RangeStart and RangeEnd must both have
        // values, or .Value throws.
        var firstRange = SelectedTest.Ranges
            .Where(x => x.IsPrimary)
            .Select(r => new ThresholdStrategy.Range(r.RangeStart.Value, r.RangeEnd.Value))
            .FirstOrDefault();

        // With no ranges, FirstThreshold stays null. Threshold edits then update only
        // SelectedTest.
        FirstThreshold = IsFirstRangeVisible
            ? new AcceptanceThresholdsControlViewModel(SelectedTest, string.Empty, firstRange, null, false)
            : null;
    }

    /// <summary>
    /// Updates the acceptance first threshold configuration and matches LowerThreshold and RejectionThreshold property values.
    /// </summary>
    private void UpdateThreshold()
    {
        // Keep this lookup in step with InitializeThreshold so that processing uses the same range
        // the control was built with.
        var range = SelectedTest.Ranges
            .Where(x => x.IsPrimary)
            .Select(r => new ThresholdStrategy.Range(r.RangeStart.Value, r.RangeEnd.Value))
            .FirstOrDefault();

        // The null check covers tests with no ranges, where no control was created.
        FirstThreshold?.ProcessThresholds(SelectedTest, string.Empty, range, null);
    }

    #endregion

    #region Commands

    /// <summary>
    /// Validates the input and saves the current test thresholds to the database.
    /// </summary>
    private async Task Save(DependencyObject element)
    {
        // Any error on either field keeps the dialog open and skips the database write.
        if (CallValidationForSaveButton()) return;
        await _reportManager.UpdateTests([SelectedTest]);

        // The element must be a RadWindow or sit inside one. Otherwise the cast throws.
        var window = element.ParentOfType<RadWindow>() ?? (RadWindow)element;
        // DialogResult true tells the caller that the test was saved.
        window.DialogResult = true;
        window?.Close();
    }

    /// <summary>
    /// Invokes validations for both threshold fields and verifies if there are any errors.
    /// </summary>
    /// <returns>True if validation errors exist; otherwise, false.</returns>
    private bool CallValidationForSaveButton()
    {
        // Both validations run even when the first fails, so both fields show their errors at
        // once.
        LowerThreshold.InvokeValidations(ValidateWarningThreshold);
        UpperThreshold.InvokeValidations(ValidateRejectionThreshold);

        // Raising ErrorsChanged makes a field show its error on Save even if the user never edited
        // it.
        if (LowerThreshold.HasErrors) LowerThreshold.InvokeErrorsChanged(nameof(LowerThreshold.StringValue));
        if (UpperThreshold.HasErrors) UpperThreshold.InvokeErrorsChanged(nameof(UpperThreshold.StringValue));

        return LowerThreshold.HasErrors || UpperThreshold.HasErrors;
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Validates the warning threshold input and returns any applicable error messages.
    /// </summary>
    /// <returns>
    /// A list of error strings describing why the warning threshold value is invalid.
    /// </returns>
    private string[] ValidateWarningThreshold()
    {
        // No value is allowed
        if (LowerThreshold?.DoubleValue is null)
        {
            // The warning value is optional, so an empty field is valid.
            return [];
        }

        // Not a number
        if (LowerThreshold.DoubleValue.Equals(double.NaN))
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NotANumber")];
        }

        // Check that the warning value does not exceed the rejection value
        if (UpperThreshold.DoubleValue.HasValue &&
            !UpperThreshold.DoubleValue.Equals(double.NaN) &&
            LowerThreshold.DoubleValue > UpperThreshold.DoubleValue)
        {
            // Checked only when the rejection value is a number. Equal values pass. For example,
            // warning 5 with rejection 3 fails here. Each validator returns at most one message,
            // and the first rule that fails wins.
            return [Localize.GetValue("ErrorMessage_Threshold_RejectionIsLower")];
        }

        // Runs after the order check. For example, warning -1 with rejection -2 reports the order
        // message, not the negative one.
        if (LowerThreshold.DoubleValue < 0)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NegativeValue")];
        }

        return [];
    }

    /// <summary>
    /// Validates the rejection threshold input and returns any applicable error messages.
    /// </summary>
    /// <returns>
    /// A list of error strings describing why the rejection threshold value is invalid.
    /// </returns>
    private string[] ValidateRejectionThreshold()
    {
        // Null value
        if (UpperThreshold?.DoubleValue is null)
        {
            // Unlike the warning value, the rejection value is required.
            return [Localize.GetValue("ErrorMessage_Threshold_EnterValue")];
        }

        // Not a number
        if (UpperThreshold.DoubleValue.Equals(double.NaN))
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NotANumber")];
        }

        // Check that the rejection value is not less than the warning value
        if (LowerThreshold.DoubleValue.HasValue &&
            !LowerThreshold.DoubleValue.Equals(double.NaN) &&
            UpperThreshold.DoubleValue < LowerThreshold.DoubleValue)
        {
            // Uses the same message key as the warning check, so both fields show the same text
            // for an out-of-order pair.
            return [Localize.GetValue("ErrorMessage_Threshold_RejectionIsLower")];
        }

        if (UpperThreshold.DoubleValue < 0)
        {
            return [Localize.GetValue("ErrorMessage_Threshold_NegativeValue")];
        }

        return [];
    }

    #endregion
}
