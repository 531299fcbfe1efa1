/*
 * Reads an archive made by the export handler. It opens the file as a zip, sets the password
 * chosen by the flag, checks that the first entry has the expected name and deserializes that
 * entry into a test package. Any exception, such as a missing file or malformed JSON, is caught
 * and returned as a validation failure that carries its message.
 */
using System.Text;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using ICSharpCode.SharpZipLib.Zip;
using MediatR;
using RenteVik.DataManager.Shared.Extensions;

namespace RenteVik.Dalvevex.Application.Handlers.TestImportExport;

public record TestImportRequest(string FileName, bool DravatiaImport = false) : IRequest<ValidationResponse<TestExportPackage>>;

public class TestImportHandler : IRequestHandler<TestImportRequest, ValidationResponse<TestExportPackage>>
{
    public async Task<ValidationResponse<TestExportPackage>> Handle(TestImportRequest request, CancellationToken cancellationToken)
    {
        try
        {
            using var inputStream = File.OpenRead(request.FileName);
            using var archiveStream = new ZipInputStream(inputStream);

            archiveStream.Password = request.DravatiaImport
                ? TestExportHandler.DravatiaTestPassword
                : TestExportHandler.UserTestPassword;
            
            using var memoryStream = new MemoryStream();
            // Only the first entry is checked, and an empty archive returns a null entry here,
            // which throws and ends in the catch block.
            if (archiveStream.GetNextEntry().Name != TestExportHandler.TestEntryName)
            {
                return new ValidationResponse<TestExportPackage>([new ValidationFailure("", "Invalid zip entry name")]);
            }

            var json = Encoding.UTF8.GetString(archiveStream.ToByteArray());
            var bundle = JsonSerializer.Deserialize<TestExportPackage>(json);
                
            return new ValidationResponse<TestExportPackage>(bundle);
        }
        catch (Exception exception)
        {
            return new ValidationResponse<TestExportPackage>([new ValidationFailure("", exception.Message)]);
        }
    }
}
