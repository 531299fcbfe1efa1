using System.Collections.Generic;
using MediatR;
using RenteVik.Dalvevex.Domain.Entities;

namespace RenteVik.Dalvevex.Application.Handlers.TestImportExport;

/// <summary>
/// Version and DravatiaImport default to -1 and false when omitted.
/// </summary>
public record TestExportRequest(
    IEnumerable<Test> Tests,
    string FileName,
    int Version = -1,
    bool DravatiaImport = false
) : IRequest<ValidationResponse<Unit>>;
