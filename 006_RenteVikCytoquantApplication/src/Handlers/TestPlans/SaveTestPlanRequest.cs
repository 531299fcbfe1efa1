using MediatR;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.Plans;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary> The <see cref="SaveTestPlanRequest"/> requests to validate and save an existing plan into a  <see cref="TestPlan"/>. </summary>
public record SaveTestPlanRequest(TestPlanViewModel Model) : IRequest<ValidationResponse<Unit>>;
