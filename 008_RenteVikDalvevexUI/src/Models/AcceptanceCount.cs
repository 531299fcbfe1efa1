using System;

namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// Represents the counts of accepted, accepted with warning, and rejected results.
/// </summary>
public class AcceptanceCount
{
    /// <summary>
    /// Gets or sets the number of accepted results.
    /// </summary>
    public int AcceptedResults { get; set; }

    /// <summary>
    /// Gets or sets the number of accepted with warning results.
    /// </summary>
    public int AcceptedWithWarningResults { get; set; }

    /// <summary>
    /// Gets or sets the number of rejected results.
    /// </summary>
    public int RejectedResults { get; set; }

    /// <summary>
    /// Calculates the total acceptance rate.
    /// </summary>
    /// <returns>The total accepted rate as a percentage, rounded to one decimal place.</returns>
    public double GetTotalAcceptanceRate()
    {
        // With no results the division would be 0/0, giving NaN, so an empty count reports 0
        // instead.
        var totalResults = AcceptedResults + AcceptedWithWarningResults + RejectedResults;

        if (totalResults == 0)
        {
            return 0;
        }

        // The cast must come before the division, or integer division gives 0 below 100%. Example:
        // 2 accepted, 0 warned and 1 rejected gives 66.666..., rounded to 66.7.
        var totalAcceptedRate = (double)(AcceptedResults + AcceptedWithWarningResults) / totalResults * 100;

        return Math.Round(totalAcceptedRate, 1);
    }

    /// <summary>
    /// Combines another <see cref="AcceptanceCount"/> instance with the current instance.
    /// </summary>
    /// <param name="acceptanceCount">The <see cref="AcceptanceCount"/> instance to combine with the current instance.</param>
    public void AddCount(AcceptanceCount acceptanceCount)
    {
        AcceptedResults += acceptanceCount.AcceptedResults;
        AcceptedWithWarningResults += acceptanceCount.AcceptedWithWarningResults;
        RejectedResults += acceptanceCount.RejectedResults;
    }
}
