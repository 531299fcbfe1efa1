/*
 * Sets a repository's enabled flag to the requested value, found by primary key, and returns a
 * validation failure instead of throwing when the repository does not exist.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;
using System;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record EnableRepositoryRequest(Guid Id, bool Enable) : IRequest<ValidationResponse<Unit>>;

public class EnableRepositoryHandler(IDataContext context) : IRequestHandler<EnableRepositoryRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(EnableRepositoryRequest request, CancellationToken cancellationToken)
    {
        // FindAsync returns an entity already tracked by this context before querying the
        // database.
        Repository? repo = await context.Repositories.FindAsync(new object[] { request.Id }, cancellationToken);

        if (repo is null)
        {
            return new ValidationResponse<Unit>(new[] { new FluentValidation.Results.ValidationFailure("Error", "Repository does not exist.") });
        }

        // Passing the value the repository already has is allowed; the save then has nothing to
        // change.
        repo.IsEnabled = request.Enable;

        await context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
