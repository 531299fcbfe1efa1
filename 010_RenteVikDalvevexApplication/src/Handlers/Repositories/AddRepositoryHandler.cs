/*
 * Builds a Repository from the caller's settings, adds it to the data context and saves at once,
 * returning the entity wrapped in a successful ValidationResponse with no validation step.
 */
using MediatR;
using RenteVik.Dalvevex.Application.Interfaces;
using RenteVik.Dalvevex.Domain.Entities.Repositories;

namespace RenteVik.Dalvevex.Application.Handlers.Repositories;

public record AddRepositoryRequest(string Path, string Password, bool IsSource, string Name, bool Temporary) : IRequest<ValidationResponse<Repository>>;

public class AddRepositoryHandler(IDataContext context) : IRequestHandler<AddRepositoryRequest, ValidationResponse<Repository>>
{
    public async Task<ValidationResponse<Repository>> Handle(AddRepositoryRequest request, CancellationToken cancellationToken)
    {
        // New repositories always start enabled, whatever the request says, and the request's
        // Temporary flag is stored as IsTemporaryBackup.
        Repository newRepository = new()
        {
            Path = request.Path,
            Password = request.Password,
            IsSource = request.IsSource,
            IsEnabled = true,
            Name = request.Name,
            IsTemporaryBackup = request.Temporary
        };

        context.Repositories.Add(newRepository);

        // Nothing is persisted until this call, and if it throws the exception propagates and no
        // response is built.
        await context.SaveChangesAsync(cancellationToken);

        return new ValidationResponse<Repository>(newRepository);
    }
}
