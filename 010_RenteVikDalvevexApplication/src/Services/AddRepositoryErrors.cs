namespace RenteVik.Dalvevex.Application.Services;

/// <summary>
/// Members are numbered by declaration order, so append new errors rather than inserting them.
/// </summary>
public enum AddRepositoryErrors
{
    PathError,
    NotARepositoryError,
    PasswordError,
    PathNullError,
    AlreadyRepositoryError,
    InitializationError,
    PathDoesNotExist,
    RepositoryNameIsRequired,
    // names 008's repository dialog and backup switch on that nothing returns
    NoFailure,
    BackupNotNotEmpty,
}
