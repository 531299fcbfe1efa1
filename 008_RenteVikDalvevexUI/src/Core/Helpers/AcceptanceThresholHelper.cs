/*
 * Extension that turns a TestMode into its localized display text. Mtx, Gmo and All each have a
 * resource key, and any other value throws NotImplementedException.
 */
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Domain.Entities.Enums;

namespace RenteVik.Dalvevex.UI.Core.Helpers;

public static class AcceptanceThresholHelper
{
    public static string GetLocalizedAnalyteType(this TestMode testMode)
    {
        return testMode switch
        {
            TestMode.Mtx => Localize.GetValue("TestMode_MTX"),
            TestMode.Gmo => Localize.GetValue("TestMode_GMO"),
            TestMode.All => Localize.GetValue("TestMode_ALL"),
            _ => throw new NotImplementedException(),
        };
    }
}
