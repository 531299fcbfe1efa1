/*
 * MediatR request naming test plans to delete; the reply carries validation failures, not data.
 */
using MediatR;
using RenteVik.Cytoquant.Application.Models.TestPlans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

public record DeleteTestPlanRequest(ICollection<TestPlanViewModel> Models)
    : IRequest<ValidationResponse<Unit>>;
