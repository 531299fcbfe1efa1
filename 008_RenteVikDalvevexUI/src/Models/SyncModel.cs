namespace RenteVik.Dalvevex.UI.Models;

/// <summary>
/// This data model holds the progress of the sync module.
/// </summary>
public class SyncModel
{
    public SyncModel()
    {
        // A new model reports 0. Nothing here limits the value to the range 0 to 100.
        PercentageCompleted = 0;
    }

    public int PercentageCompleted { get; set; }
}
