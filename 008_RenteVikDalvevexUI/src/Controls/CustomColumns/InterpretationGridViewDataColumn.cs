/*
 * A grid column whose filter list of distinct values shows test interpretations as localized
 * Accepted, Warning or Rejected labels.
 */
using Telerik.Windows.Controls;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;
using RenteVik.DataManager.Shared.Core.Helpers;
using static RenteVik.DataManager.Shared.Domain.Entities.Enums.TestInterpretation;

namespace RenteVik.Dalvevex.UI.Controls.CustomColumns;

/// <summary>
/// Custom grid view data column for TestReport.TestInterpretation + TestItem.TestInterpretation
/// </summary>
public class InterpretationGridViewDataColumn : GridViewDataColumn
{
    /// <summary>
    /// Built once in the constructor and handed back on every FilteringDisplayFunc read.
    /// </summary>
    private readonly Func<object, object> filteringDisplayFunc;

    public InterpretationGridViewDataColumn()
    {
        filteringDisplayFunc = GetDistinctValueDisplayObject;
    }

    /// <summary>
    /// Anything that is not a TestInterpretation, and any value other than the three listed, shows
    /// as a single space; AcceptedWarning, for example, shows the localized "Warning" text.
    /// </summary>
    private static string GetDistinctValueDisplayObject(object arg)
    {
        if (arg is not TestInterpretation testInterpretation)
        {
            return " ";
        }

        return testInterpretation switch
        {
            Accepted => Localize.GetValue("Accepted"),
            AcceptedWarning => Localize.GetValue("Warning"),
            NotAccepted => Localize.GetValue("Rejected"),
            _ => " "
        };
    }

    protected override Func<object, object> FilteringDisplayFunc => filteringDisplayFunc;
}
