/*
 * Message record whose only value is one repository Guid.
 */
namespace RenteVik.Dalvevex.Application.Messages;

public record DeleteTemporaryRepositoryMessage(Guid RepositoryId);
