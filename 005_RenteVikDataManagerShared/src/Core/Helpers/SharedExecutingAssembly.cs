namespace RenteVik.DataManager.Shared.Core.Helpers;

public static class SharedExecutingAssembly
{
    /// <summary>
    /// The folder the program runs from (this library is deployed beside the executable).
    /// </summary>
    public static string Directory { get; } = Path.GetDirectoryName(typeof(SharedExecutingAssembly).Assembly.Location)!;
}
