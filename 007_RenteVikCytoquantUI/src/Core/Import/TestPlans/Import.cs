/*
 * Reads a test-plans CSV file into location rows and hands them to the import helper, turning each
 * outcome into a string for the caller. FromCSVAsync rejects a blank path and parses the whole
 * file with the export's class map and date format. It returns "Nothing Imported" for an empty
 * file or when the helper imports no plan, and "Success" otherwise. Every exception is logged and
 * mapped to a localized message, with names from the import exceptions filled in.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Microsoft.Extensions.Logging;
using RenteVik.DataManager.Shared.Core.Helpers;
using RenteVik.DataManager.Shared.Interfaces;
using RenteVik.DataManager.Shared.Services;
using RenteVik.DataManager.Shared.Extensions;
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using System.Linq;

namespace RenteVik.Cytoquant.UI.Core.Import.TestPlans
{
	public class Import : IImport, IScopedDependency
	{
		private readonly IImportHelper _importHelper;
		private readonly ILogger _logger;
		
		public Import(ILogManager logManager, IImportHelper helper)
		{
			// Registers the extra code-page encodings with .NET so readers can decode files saved
			// in them; the registration applies to the whole process.
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			_importHelper = helper;
			_logger = logManager.CreateLogger<Import>();
		}
		
		public async Task<string> FromCSVAsync(string exportPath)
		{
			string documentType = "CSV";

			if (exportPath.IsNullOrWhiteSpace())
			{
				LogInvalidParameters(documentType);
				
				return Localize.GetValue("Import_Error_NonexistingFilePath");
			}

			try
			{
				// Lowercased headers make column matching case-insensitive. Setting
				// HeaderValidated and MissingFieldFound to null lets files with missing columns
				// load, and the affected properties keep their defaults.
				CsvConfiguration config = new CsvConfiguration(CultureInfo.InvariantCulture)
				{
					Encoding = Encoding.Unicode,
					Delimiter = ",",
					PrepareHeaderForMatch = args => args.Header.ToLower(),
					HeaderValidated = null,
					MissingFieldFound = null
				};

				// ReadWrite sharing lets the file be read while another process still has it open
				// for writing.
				using (FileStream fs = new FileStream(path: exportPath, mode: FileMode.Open, access: FileAccess.Read, share: FileShare.ReadWrite))
				using (StreamReader reader = new StreamReader(fs))
				using (CsvReader csv = new CsvReader(reader, config, false))
				{
					// Read with the map the test-plans export writes, so an exported file imports back.
					csv.Context.RegisterClassMap<Export.TestPlanLocationViewModelMap>();
					// Dates must be day.month.year hours:minutes, the same pattern as
					// ImportHelper.DateFormat; other layouts fail to convert.
					csv.Context.TypeConverterOptionsCache.AddOptions(
						typeof(DateTime),
						new TypeConverterOptions { Formats = new[] { "dd.MM.yyyy HH:mm" } });
					// ToArray reads the whole file inside the using block, so parse and conversion
					// errors are raised here and reach the catch clauses below.
					var records = csv.GetRecords<TestPlanLocationViewModel>().ToArray();
					
					if (records.Length == 0)
					{
						return "Nothing Imported";
					}
					else
					{
						// The helper returns how many plans it passed to the save, so 0 means the
						// user declined every plan or none qualified.
						return await _importHelper.GenerateAndSaveTestPlanViewModels(records)==0 ?  "Nothing Imported" :  "Success";
					}
				}
			}
			catch (ImportAbortException e)
			{
				_logger.LogError(e, e.Message);
				return "Abort";
			}
			catch (ImportMismatchException e)
			{
				_logger.LogError(e, e.Message);
				return String.Format(Localize.GetValue("Import_Error_MismatchedData"), e.LocationName);
			}
			catch (ImportPlanMismatchException e)
			{
				_logger.LogError(e, e.Message);
				return String.Format(Localize.GetValue("Import_Error_MismatchedPlanData"), e.PlanName);
			}
			catch (ImportPlanDuplicateException e)
			{
                _logger.LogError(e, e.Message);
                return String.Format(Localize.GetValue("TestPlan_Import_Error_DuplicateLocationName"), e.PointName, e.PlanName);
            }
			catch (ImportLevelException e)
			{
				_logger.LogError(e, e.Message);
				return String.Format(Localize.GetValue("Import_Error_InvalidLevels"), e.LocationName);
			}
			catch (IOException e)
			{
				_logger.LogError(e, e.Message);
				return Localize.GetValue("Import_ErrorMessage_IO");
			}
			catch (Exception e)
			{
				// Any other failure, including CSV parse and conversion errors, is reported as
				// missing data.
				_logger.LogError(e, e.Message);
				return Localize.GetValue("Import_Error_MissingData");
			}
		}
		
		private void LogInvalidParameters(string documentType)
		{
			_logger.LogError("The {DocumentType} wasn't exported because of null parameters.", documentType);
		}
	}
}
