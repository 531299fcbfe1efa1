namespace RenteVik.Dalvevex.UI;

/// <summary>This assembly's name, under which Localize finds its Resources.</summary>
internal static class ThisAssembly
{
    public const string AssemblyName = "RenteVik.Dalvevex.UI";
}
