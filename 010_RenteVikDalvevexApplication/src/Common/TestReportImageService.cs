/*
 * Attaches JPEG images from a folder to test reports that have none, matching each file name's
 * Guid to a report Id. FindReaderIds scans the folder and asks the mediator for all reports. It
 * keeps those with a null or empty image whose Id is among the files, attaches the bytes, sends a
 * save request for each, and returns the saved Ids. HasMatchingReport runs the same attach step on
 * one given report but does not save it.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Handlers.TestReports;
using RenteVik.Dalvevex.Domain.Entities;
using RenteVik.DataManager.Shared.Interfaces;

namespace Common
{
    public class TestReportImageService : IReaderLookup, ISingletonDependency
    {
        public readonly IMediator _mediator;

        public TestReportImageService(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<List<Guid>> FindReaderIds(string FilePath)
        {
            List<Guid> ids = new List<Guid>();
            var imageFiles = LoadImageFiles(FilePath);
            // A missing or empty folder returns an empty list without querying any reports.
            if (imageFiles.HasNoItems)
            {
                return ids;
            }

            var reports = await LoadReportsWithoutImage(imageFiles);
            foreach (var report in reports)
            {
                // Skips a report whose file was deleted or is empty when read.
                if (!TryAttachImage(imageFiles, report))
                {
                    continue;
                }
                
                ids.Add(report.Id);

                // Saves run one at a time in report order.
                await _mediator.Send(new SaveTestReportRequest(report));
            }


            return ids;
        }

        public bool HasMatchingReport(string FilePath, TestReport report) => TryAttachImage(LoadImageFiles(FilePath), report);
        
        
        private static bool TryAttachImage(ImageFileList imageFiles, TestReport report) => TryAttachImage(imageFiles.FindById(report.Id), report);

        private static bool TryAttachImage(ImageFile? imageFile, TestReport report)
        {
            if (imageFile == null||report==null)
            {
                return false;
            }

            var bytes = imageFile.ReadBytes();
            if (bytes.Length == 0)
            {
                return false;
            }

            report.ReportImage = TestReportImage.Create(bytes);
            return true;
        }

        private async Task<TestReport[]> LoadReportsWithoutImage(ImageFileList imageFiles)
        {
            var response = await _mediator.Send(new ListTestReportsRequest());

            // GetIds is rebuilt for each report checked. A null Data yields an empty array.
            return response.Data?
                .Where(report => report.ReportImage == null || report.ReportImage.ReportImage.Length == 0)
                .Where(report => imageFiles.GetIds().Contains(report.Id)).ToArray() ?? Array.Empty<TestReport>();
        }

        private static ImageFileList LoadImageFiles(string FilePath)
        {
            return !Directory.Exists(FilePath)
                ? new ImageFileList()
                : new ImageFileList(Directory
                    .GetFiles(FilePath, "*.jpg")
                    .Select(file => ImageFile.FromPath(file))
                    .Where(file => file != null).Cast<ImageFile>());
        }
    }
}
