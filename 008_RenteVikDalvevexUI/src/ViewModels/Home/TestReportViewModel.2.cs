/*
 * Wraps a TestReport entity for display in a grid. Getters read from the entity, and setters write
 * back into it, raising change notifications only on an actual change. Result columns get numeric
 * sort values derived from the result strings. Text columns join the three result, quotient and
 * peak-area slots, with the last two filled only when App.IsPro was true at construction. The
 * details command hands this view model to a MediatR request.
 */
using CommunityToolkit.Mvvm.Input;
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.Dalvevex.UI.Events;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Extensions;
using Telerik.Windows.Controls;
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.UI.ViewModels.Readers;

namespace RenteVik.Dalvevex.UI.ViewModels.Home;

public class TestReportViewModel : ViewModelBase
{
    private readonly IMediator _mediator;

    public TestReport TestReport { get; }

    public AsyncRelayCommand DetailsCommand { get; }

    /// <summary>
    /// Read once per instance, so a later change to App.IsPro does not affect rows already created.
    /// </summary>
    public bool IsPro { get; } = App.IsPro;

    public TestReportViewModel(TestReport testReport, IMediator mediator)
    {
        TestReport = testReport;
        _mediator = mediator;

        DetailsCommand = new AsyncRelayCommand(ShowDetails);
    }

    public string ReaderName
    {
        get => TestReport.Reader.Name;
        set
        {
            // Ordinal comparison means a change in letter case alone still counts and is written
            // to the reader entity.
            if (string.Equals(ReaderName, value, StringComparison.Ordinal))
                return;
            TestReport.Reader.Name = value;
            RaisePropertyChanged(nameof(ReaderName));
        }
    }

    /// <summary>
    /// Joining five nulls with a space yields four spaces, because null entries become empty
    /// strings.
    /// </summary>
    public static readonly string EmptySpaceSeparator = string.Join(' ', null, null, null, null, null);

    /// <summary>
    /// Numeric sort values for the result columns; CleanAndOffsetOutOfRangeResult handles blanks
    /// and results marked with &lt; or &gt;.
    /// </summary>
    public double? Result1Value => CleanAndOffsetOutOfRangeResult(TestReport.Result1);

    public double? Result2Value => CleanAndOffsetOutOfRangeResult(TestReport.Result2);

    public double? Result3Value => CleanAndOffsetOutOfRangeResult(TestReport.Result3);

    public bool IsArchived
    {
        get => TestReport.IsArchived;
        set
        {
            if (IsArchived == value)
                return;
            TestReport.IsArchived = value;
            RaisePropertyChanged(nameof(IsArchived));
        }
    }

    public DateTime DateCreated
    {
        get => TestReport.DateCreated;
        set
        {
            if (DateTime.Equals(DateCreated, value))
                return;
            TestReport.DateCreated = value;
            RaisePropertyChanged(nameof(DateCreated));
        }
    }

    public DateTime ImportDate
    {
        get => TestReport.ImportDate;
        set
        {
            if (DateTime.Equals(ImportDate, value))
                return;
            TestReport.ImportDate = value;
            RaisePropertyChanged(nameof(ImportDate));
        }
    }

    public string StripLot
    {
        get => TestReport.StripLot;
        set
        {
            if (string.Equals(StripLot, value, StringComparison.Ordinal))
                return;
            TestReport.StripLot = value;
            RaisePropertyChanged(nameof(StripLot));
        }
    }

    /// <summary>
    /// Empty for non-Pro instances; otherwise the non-empty slot values are joined by the shared
    /// extension.
    /// </summary>
    public string TestPeakAreas
        => IsPro ? EntityExtensions.AppendNonEmptyValues(TestReport?.TestPeakArea1, TestReport?.TestPeakArea2, TestReport?.TestPeakArea3) : string.Empty;

    public string Quotients
        => IsPro ? EntityExtensions.AppendNonEmptyValues(TestReport?.Quotient1, TestReport?.Quotient2, TestReport?.Quotient3) : string.Empty;

    public string Results => EntityExtensions.AppendNonEmptyValues(TestReport?.Result1, TestReport?.Result2, TestReport?.Result3);

    public string Ranges => TestReport.GetRanges();

    private double? CleanAndOffsetOutOfRangeResult(string testResult)
    {
        // Blank tests always sort as -1, whatever the result string holds.
        if (TestReport.TestStatus == TestStatus.Blank)
            return -1;

        if (TestReport.TestStatus == TestStatus.TestSample && !string.IsNullOrWhiteSpace(testResult))
        {
            double? convertedTestResult = null;

            // Text that fails to parse leaves the value null.
            if (testResult.TryCleanAndParseToDouble(out var result))
            {
                // Example: if "<0.5" parses to 0.5, it becomes 0.499999 and sorts just below an
                // exact 0.5 while the displayed text stays unchanged; '>' shifts the value up by
                // the same amount.
                convertedTestResult = result;

                // I'm using a negligible value to get it sorted above or below other values but keep the display text the same
                if (testResult.Contains('<'))
                    convertedTestResult -= 0.000001d;
                else if (testResult.Contains('>'))
                    convertedTestResult += 0.000001d;
            }

            return convertedTestResult;
        }

        // Any status other than Blank or TestSample, or an empty or whitespace result, has no sort
        // value.
        return null;
    }

    public string GeneratePdfFileName() => TestReport.GeneratePdfFileName("Sample", "Summary");

    /// <summary>
    /// The request carries this view model itself rather than only the TestReport entity.
    /// </summary>
    private async Task ShowDetails() =>
        await _mediator.Send(new ShowTestReportDetailsCommand(this));
}
