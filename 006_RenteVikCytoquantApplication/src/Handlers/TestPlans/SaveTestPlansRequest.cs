using MediatR;
using RenteVik.Cytoquant.Application.Models.TestPlans;
using RenteVik.Cytoquant.Domain.Entities.StorageLocations;

namespace RenteVik.Cytoquant.Application.Handlers.TestPlans;

/// <summary> The <see cref="SaveTestPlansRequest"/> requests to save an existing plans into <see cref="StorageLocation"/>s </summary>
public record SaveTestPlansRequest(ICollection<TestPlanLocationViewModel> Models) : IRequest;
