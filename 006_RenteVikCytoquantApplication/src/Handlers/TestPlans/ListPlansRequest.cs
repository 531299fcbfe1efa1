using MediatR;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary> The <see cref="ListPlansRequest"/> requests an enumeration of all stored test plans. </summary>
public record ListPlansRequest : IRequest<ValidationResponse<List<Plan>>>;
