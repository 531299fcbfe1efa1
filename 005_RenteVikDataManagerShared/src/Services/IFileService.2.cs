using System.Diagnostics.CodeAnalysis;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.DataManager.Shared.Services;

/// <summary>
/// It knows how to manage files and manipulate them.
/// </summary>
[SuppressMessage("StyleCop.CSharp.SpecialRules", "SA1515:Single-line comment should be preceded by blank line", Justification = "Reviewed.")]
public interface IFileService : ISingletonDependency
{
    /// <summary>
    /// Process file existence.
    /// </summary>
    /// <param name="path">Path of the file.</param>
    /// <param name="createDirectory">True to create directory, false to prevent creation if it does not exist.</param>
    /// <param name="inCytoquant">True is file is in cytoquant and the environment is installend as a separate live cell side,
    /// false if the environment is installed as live cell + cytoquant in one installation.</param>
    /// <param name="pathErrorFormatString">Provide a custom error formate string indicating to the user that the path is missing.</param>
    /// <param name="providedTitle">Title for the error alert if directory path is not found.</param>
    bool TryOpen(string path, bool createDirectory = false, bool inCytoquant = false, [MaybeNull] string pathErrorFormatString = null, [MaybeNull] string providedTitle = null);

    /// <summary>
    /// Try find the last modified file in the directory.
    /// </summary>
    /// <param name="directoryPath">Directory path.</param>
    /// <param name="searchPattern">Filter out the filter based on this pattern.</param>
    bool TryOpenLastModifiedFile(string directoryPath, string searchPattern);

    /// <summary>
    /// Try open the website.
    /// </summary>
    /// <param name="url">Site URL with uri scheme.</param>
    void TryOpenWebSite(string url);
}
