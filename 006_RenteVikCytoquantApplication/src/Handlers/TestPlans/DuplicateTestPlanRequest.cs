using MediatR;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary> The <see cref="DuplicateTestPlanRequest"/> requests to validate and duplicate an existing plan into a  <see cref="TestPlan"/>. </summary>
public record DuplicateTestPlanRequest(TestPlanViewModel Model) : IRequest<ValidationResponse<Unit>>;
