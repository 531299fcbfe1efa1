/*
 * Deletes a repository found by primary key and saves immediately, returning a validation failure
 * rather than throwing if no repository has that Id.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using System;
using System.Collections.Generic;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record RemoveRepositoryRequest(Guid Id) : IRequest<ValidationResponse<Unit>>;

public class RemoveRepositoryHandler(IDataContext context) : IRequestHandler<RemoveRepositoryRequest, ValidationResponse<Unit>>
{
    public async Task<ValidationResponse<Unit>> Handle(RemoveRepositoryRequest request, CancellationToken cancellationToken)
    {
        var repo = await context.Repositories.FindAsync(new object[] { request.Id }, cancellationToken);

        if (repo is null)
        {
            // The failure is keyed to the generic name Error rather than to a request property.
            return new ValidationResponse<Unit>(new[] { new FluentValidation.Results.ValidationFailure("Error", "Repository does not exist.") });
        }

        // What becomes of the repository's exported reports and downloaded files depends on the
        // delete behaviour configured for those relationships.
        context.Repositories.Remove(repo);

        await context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Unit>(Unit.Value);
    }
}
