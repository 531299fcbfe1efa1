/*
 * A mediator request that carries the charts and target path; its handler answers with a success
 * flag.
 */
using MediatR;
using RenteVik.Dalvevex.UI.Models;

namespace RenteVik.Dalvevex.UI.Core.Export.DashboardExports;

public record ProcessDashboardPdfRequest(DashboardExportData[] Charts, string FileName) : IRequest<bool>;
