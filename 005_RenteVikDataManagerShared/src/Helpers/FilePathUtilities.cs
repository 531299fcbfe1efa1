using System;
using System.IO;
using System.Reflection;

namespace RenteVik.DataManager.Shared.Helpers
{
    /// <summary>
    /// Utilities for application file paths.
    /// </summary>
    public static class FilePathUtilities
    {
        /// <summary>The root of the drive the program runs from, where the folder dialogs start.</summary>
        public static string GetMainRootPath() => Path.GetPathRoot(AppContext.BaseDirectory) ?? string.Empty;

        /// <summary>
        /// Builds a file path using specified SpecialFolder and AssemblyCompany and AssemblyTitle.
        /// Creates the directory if it doesn't already exist.
        /// </summary>
        /// <param name="perUser">When true use ApplicationData; when false use CommonApplicationData.</param>
        /// <returns>Directory filepath string.</returns>
        public static string ConstructAppDataPath(bool perUser)
        {
            // True gives a per-user folder; false gives a machine-wide folder shared by all users.
            return ConstructAppDataPath(perUser ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Builds a file path using specified SpecialFolder and AssemblyCompany and AssemblyTitle.
        /// Creates the directory if it doesn't already exist.
        /// </summary>
        /// <param name="appDataFolder">Special folder filepath for user or machine.</param>
        /// <returns>Directory filepath string.</returns>
        public static string ConstructAppDataPath(Environment.SpecialFolder appDataFolder)
        {
            string? assemblyCompany = string.Empty;
            string? assemblyTitle = string.Empty;

            // Null when there is no managed entry assembly. The path is then the special folder
            // itself.
            Assembly? assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                // The entry assembly must declare AssemblyCompanyAttribute. Without it the cast
                // yields null and reading Company throws; the same holds for the title attribute
                // below.
                var companyAttr = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCompanyAttribute))!;
                if (!String.IsNullOrEmpty(companyAttr.Company))
                {
                    // The trailing backslash lets company and title join as nested folders, e.g.
                    // "Company\" + "Title\" gives "...\Company\Title\".
                    assemblyCompany = companyAttr.Company + "\\";
                }

                var titleAttr = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))!;
                if (!String.IsNullOrEmpty(titleAttr.Title))
                {
                    assemblyTitle = titleAttr.Title + "\\";
                }
            }

            var appDataPath = Path.Combine(Environment.GetFolderPath(appDataFolder), assemblyCompany + assemblyTitle);

            // This does nothing if the folder exists and creates any missing parent folders.
            Directory.CreateDirectory(appDataPath);

            return appDataPath;
        }
    }
}
