/*
 * Looks texts up by resource key in the shared and loaded resources; a key that is not found comes
 * back unchanged.
 */
using RenteVik.DataManager.Shared.Core.Helpers;

namespace RenteVik.Tests.Shared;

public class LocalizeTests
{
    [Fact]
    public void Texts_are_found_by_key_in_the_shared_resources()
    {
        Assert.Equal("OK", SharedLocalize.GetValue("General_Ok"));
        // This form names the resource base and the assembly explicitly.
        Assert.Equal("Files", Localize.GetValue<string>("FileDialog_Files", "Resources", "RenteVik.DataManager.Shared"));
        // the one-argument form searches every loaded RenteVik assembly
        Assert.Equal("Add PIN", Localize.GetValue("OperatorsViews_AddPin"));
        // Contains is used because the message holds more than this sentence, with a placeholder
        // for the log path.
        Assert.Contains("Please review the logs located at {0}.", SharedLocalize.GetValue("ErrorMessage_UnhandledErrorMessage"));
    }

    [Fact]
    public void A_missing_key_gives_the_key_itself()
    {
        // Neither lookup throws for an unknown key; each returns the key itself.
        Assert.Equal("No_Such_Key", Localize.GetValue("No_Such_Key"));
        Assert.Equal("No_Such_Key", SharedLocalize.GetValue("No_Such_Key"));
        // The third lookup gives "Alert" back for the key "Alert".
        Assert.Equal("Alert", SharedLocalize.GetTelerikValue("Alert"));
    }
}
