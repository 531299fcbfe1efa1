/*
 * Serializes a list of tests and a version number to indented JSON. It stores that JSON in a
 * single password-protected zip entry and writes the archive bytes to the requested file. The
 * password fields and the entry name are public statics that the import handler reads back, so
 * export and import must share them.
 */
using System.Text;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using ICSharpCode.SharpZipLib.Zip;
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestImportExport;

public class TestExportHandler : IRequestHandler<TestExportRequest, ValidationResponse<Unit>>
{
    /// <summary>
    /// The import handler picks its password from these same fields, so an archive opens only when
    /// imported with the same DravatiaImport flag it was exported with.
    /// </summary>
    public static readonly string DravatiaTestPassword = "<vendor-export-password>";
    public static readonly string UserTestPassword = "<user-export-password>";
    public static readonly string TestEntryName = "Tests.json";
    
    private static readonly JsonSerializerOptions _options = new()
    {
        WriteIndented = true
    };
    
    public TestExportHandler(){}

    public async Task<ValidationResponse<Unit>> Handle(TestExportRequest request, CancellationToken cancellationToken)
    {
        var json = JsonSerializer.Serialize(new TestExportPackage(request.Tests, request.Version), _options);

        using (var memoryStream = new MemoryStream())
        using (var zipOutputStream = new ZipOutputStream(memoryStream))
        {
            zipOutputStream.Password = request.DravatiaImport ? DravatiaTestPassword : UserTestPassword;

            var zipEntry = new ZipEntry(TestEntryName) ;
            await zipOutputStream.PutNextEntryAsync(zipEntry, cancellationToken);
            await zipOutputStream.WriteAsync(Encoding.UTF8.GetBytes(json), cancellationToken);
            // Finish writes the zip central directory into the memory stream, so the archive is
            // complete only after this call.
            zipOutputStream.Finish();
            // The whole archive is buffered in memory and written in one step, replacing any file
            // already at that path.
            await File.WriteAllBytesAsync(request.FileName, memoryStream.ToArray(), cancellationToken);
        }
        
        return new ValidationResponse<Unit>(Unit.Value);
    }
}

/// <summary>
/// This is the serialized content of the archive, and import deserializes into the same type, so
/// renaming a property stops existing files from loading that value.
/// </summary>
public class TestExportPackage
{
    public TestExportPackage(IEnumerable<Test> tests, int version)
    {
        Tests = tests;
        Version = version;
    }
    public IEnumerable<Test> Tests { get; set; }
    public int Version { get; set; }
}
