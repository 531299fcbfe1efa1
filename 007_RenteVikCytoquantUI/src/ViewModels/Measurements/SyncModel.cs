/*
 * Holds a sync progress percentage, starting at zero and set freely by callers.
 */
using FluentValidation;
using FluentValidation.Results;

namespace RenteVik.Cytoquant.UI.ViewModels.Measurements;

public class SyncModel
{
    public SyncModel()
    {
        PercentageCompleted = 0;
    }

    public int PercentageCompleted { get; set; }
}
