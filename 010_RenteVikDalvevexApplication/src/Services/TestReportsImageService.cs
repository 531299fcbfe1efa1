/*
 * Attaches a report's image from a directory of .jpg files to its TestReport. The public method
 * lists the files, lets ImageFile.TryCreate parse each one and drops those that fail. It then
 * looks up the file by the report's Id, reads its bytes and sets ReportImage and ReportImageId. It
 * returns false, leaving the report untouched, when the directory is missing, no file matches, the
 * report is null or the bytes are empty.
 */
using System.IO;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace RenteVik.Dalvevex.Application.Services;

public class TestReportsImageService : ITestReportsImageService, ISingletonDependency
{
	public bool TrySaveReportImage(string directoryPath, TestReport report)
	{
		ImageFiles images = SearchImages(directoryPath);

		return TrySaveReportImage(images, report);
	}

	private static bool TrySaveReportImage(ImageFiles images, TestReport report)
	{
		ImageFile? image = images.FindById(report.Id);

		return TrySaveReportImage(image, report);
	}

	private static bool TrySaveReportImage(ImageFile? image, TestReport report)
	{
		if (image is null || report is null)
		{
			return false;
		}

		var imageBytes = image.GetBytes();

		if (imageBytes.Length == 0)
		{
			return false;
		}

		report.ReportImage = TestReportImage.Create(imageBytes);
		report.ReportImageId = report.ReportImage?.Id;

		return true;
	}

	private static ImageFiles SearchImages(string imagesDirPath)
	{
		if (!Directory.Exists(imagesDirPath))
		{
			return new ImageFiles();
		}

		// Only top-level files are searched; .jpg files in subfolders are never considered.
		return new ImageFiles(Directory.GetFiles(imagesDirPath, "*.jpg", SearchOption.TopDirectoryOnly).Select(ImageFile.TryCreate).Where(image => image is not null)!);
	}
}
