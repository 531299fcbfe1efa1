using MediatR;

namespace RenteVik.Dalvevex.Application.Handlers.TestReportsRestricted;


/// <summary>
/// True lists archived reports, false lists current ones.
/// </summary>
public record ListTestReportsRequest(bool Archived) : IRequest<ValidationResponse<List<Domain.Entities.TestReport>>>;
