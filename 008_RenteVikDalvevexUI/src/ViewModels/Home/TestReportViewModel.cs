/*
 * Wraps one TestReport entity for display and editing. Most properties read straight from the
 * entity; their setters write back to it and raise change notification only when the value
 * actually differs. Regenerate rebuilds the per-test threshold rows from up to three tests and
 * re-announces the interpretations. The numeric results are derived from the result strings and
 * the report's status. The wrapped report is fixed at construction, so every value here reflects
 * that entity's current state.
 */
using RenteVik.Dalvevex.Domain;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Extensions;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace RenteVik.Dalvevex.UI.ViewModels.Home;

public class TestReportViewModel : ViewModelBase
{
    public TestReport TestReport { get; }
    
    private ObservableCollection<TestReportAcceptanceThresholdModel> _acceptanceThresholdsTests;
    public ObservableCollection<TestReportAcceptanceThresholdModel> AcceptanceThresholdsTests
    {
        get => _acceptanceThresholdsTests;
        set
        {
            // Equals on two collections compares references, so assigning a new collection always
            // notifies, even when its contents match the old one.
            if (Equals(_acceptanceThresholdsTests, value)) return;
            _acceptanceThresholdsTests = value;
            RaisePropertyChanged(nameof(AcceptanceThresholdsTests));
        }
    }

    public TestReportViewModel(TestReport testReport)
    {
        TestReport = testReport;
        // Rows are built at once, so the collection is populated as soon as construction finishes.
        Regenerate();
    }
    
    public void Regenerate()
    {
        // A fresh collection is assigned rather than the old one cleared, so the setter tells
        // bindings to swap to the new rows.
        AcceptanceThresholdsTests = new ObservableCollection<TestReportAcceptanceThresholdModel>();
        // A report with Test1 and Test2 set counts 2 and gives true; with only Test1 set the flag
        // is false. Every row gets the same flag.
        var hasMultipleTests = new[] { TestReport.Test1, TestReport.Test2, TestReport.Test3 }
            .Count(t => t != null) > 1;
        
        // Test1 always yields the first row, while Test2 and Test3 add rows only when present,
        // each keeping its own TestIndex.
        AcceptanceThresholdsTests.Add(new TestReportAcceptanceThresholdModel(
            TestReport.Test1,
            TestReport,
            TestIndex.First,
            hasMultipleTests));

        if (TestReport.Test2 != null)
        {
            AcceptanceThresholdsTests.Add(
                new TestReportAcceptanceThresholdModel(
                    TestReport.Test2,
                    TestReport,
                    TestIndex.Second,
                    hasMultipleTests
                ));
        }

        if (TestReport.Test3 != null)
        {
            AcceptanceThresholdsTests.Add(
                new TestReportAcceptanceThresholdModel(
                    TestReport.Test3,
                    TestReport,
                    TestIndex.Third,
                    hasMultipleTests
                ));
        }
        
        // The interpretation values come straight from the entity, and this method does not
        // otherwise announce them, so their bindings are refreshed here.
        OnPropertyChanged(nameof(Interpretation1));
        OnPropertyChanged(nameof(Interpretation2));
        OnPropertyChanged(nameof(Interpretation3));
    }

    public string SampleCommodityPair => $"{TestReport.SampleName} - {TestReport.Commodity}";

    public string ReaderName
    {
        get => TestReport.Reader.Name;
        set
        {
            // The comparison is ordinal, so a change in letter case alone counts as a new value
            // and is written through to the reader.
            if (string.Equals(ReaderName, value, StringComparison.Ordinal)) return;
            TestReport.Reader.Name = value;
            RaisePropertyChanged(nameof(ReaderName));
        }
    }

    /// <summary>
    /// These read-only projections raise no notification of their own. Each one is recomputed from
    /// the entity whenever it is read.
    /// </summary>
    public double? Result1Value                 => CleanAndOffsetOutOfRangeResult(TestReport.Result1);
    public double? Result2Value                 => CleanAndOffsetOutOfRangeResult(TestReport.Result2);
    public double? Result3Value                 => CleanAndOffsetOutOfRangeResult(TestReport.Result3);

    public bool IsArchived
    {
        get => TestReport.IsArchived;
        set
        {
            if (IsArchived == value) return;
            TestReport.IsArchived = value;
            RaisePropertyChanged(nameof(IsArchived));
        }
    }
    
    public DateTime DateCreated
    {
        get => TestReport.DateCreated;
        set
        {
            if (DateTime.Equals(DateCreated, value)) return;
            TestReport.DateCreated = value;
            RaisePropertyChanged(nameof(DateCreated));
        }
    }
    
    public DateTime ImportDate
    {
        get => TestReport.ImportDate;
        set
        {
            if (DateTime.Equals(ImportDate, value)) return;
            TestReport.ImportDate = value;
            RaisePropertyChanged(nameof(ImportDate));
        }
    }
    
    public string StripLot
    {
        get => TestReport.StripLot;
        set
        {
            if (string.Equals(StripLot, value, StringComparison.Ordinal)) return;
            TestReport.StripLot = value;
            RaisePropertyChanged(nameof(StripLot));
        }
    }
    
    public TestInterpretation? Interpretation1
    {
        get => TestReport.Interpretation1;
        set
        {
            if (Equals(Interpretation1, value)) return;
            TestReport.Interpretation1 = value;
            RaisePropertyChanged(nameof(Interpretation1));
        }
    }
    
    public TestInterpretation? Interpretation2
    {
        get => TestReport.Interpretation2;
        set
        {
            if (Equals(Interpretation2, value)) return;
            TestReport.Interpretation2 = value;
            RaisePropertyChanged(nameof(Interpretation2));
        }
    }
    
    public TestInterpretation? Interpretation3
    {
        get =>TestReport.Interpretation3;
        set
        {
            if (Equals(Interpretation3, value)) return;
            TestReport.Interpretation3 = value;
            RaisePropertyChanged(nameof(Interpretation3));
        }
    }
    
    public void RefreshArhivedStatus()
    {
        // In the case the command, which archives a particular test doesn't come
        // from within the viewmodel (it comes from the list which allows binding
        // this property to each of its items).
        OnPropertyChanged(nameof(IsArchived));
    }

    /// <summary>
    /// Joining five empty strings with a space yields a string of four spaces.
    /// </summary>
    public static readonly string EmptySpaceSeparator = string.Join(' ', Enumerable.Repeat(string.Empty, 5));
    
    /// <summary>
    /// The value is read once, when the view model is created, so a later change to App.IsPro does
    /// not affect this instance.
    /// </summary>
    public bool IsPro { get; } = App.IsPro;
    
    /// <summary>
    /// Peak areas and quotients are built only in Pro mode and are empty strings otherwise. Results
    /// are always built. AppendNonEmptyValues combines the three per-test values.
    /// </summary>
    public string TestPeakAreas => IsPro ? EntityExtensions.AppendNonEmptyValues(TestReport?.TestPeakArea1, TestReport?.TestPeakArea2, TestReport?.TestPeakArea3) : string.Empty;
    public string Quotients => IsPro ? EntityExtensions.AppendNonEmptyValues(TestReport?.Quotient1, TestReport?.Quotient2, TestReport?.Quotient3) : string.Empty;
    public string Results => EntityExtensions.AppendNonEmptyValues(TestReport?.Result1, TestReport?.Result2, TestReport?.Result3);
    public string Ranges => TestReport.GetRanges();
    public TestMode TestMode => TestReport.TestMode;

    public string GeneratePdfFileName() => TestReport.GeneratePdfFileName("Sample", "Summary");

    /// <summary>
    /// An Error status maps to -1, whatever the string holds. Any other unfinished status, or a
    /// blank result, gives null, and so does a string that does not parse. Otherwise the parsed
    /// value is nudged by one millionth. If "&lt;0.5" parses to 0.5, the result is 0.499999, and
    /// "&gt;0.5" gives 0.500001, so a marked bound sits just below or above an unmarked 0.5.
    /// </summary>
    private double? CleanAndOffsetOutOfRangeResult(string testResult)
    {
        if (TestReport.TestStatus == TestStatus.Error)
        {
            return -1;
        }

        if (TestReport.TestStatus != TestStatus.Finished || string.IsNullOrWhiteSpace(testResult))
        {
            return null;
        }
        
        double? numericResult = null;
        if (testResult.TryCleanAndParseToDouble(out var parsedResult))
        {
            numericResult = parsedResult;
            // '<' is checked first, so a string that contains both symbols is treated as a lower
            // bound.
            if (testResult.Contains('<'))
            {
                numericResult -= 1e-6;
            } 
            else if (testResult.Contains('>'))
            {
                numericResult += 1e-6;
            }
        }
        
        return numericResult;
    }
}
