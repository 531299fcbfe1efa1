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
    // the names 008's repository and backup dialogs switch on
    NullOrEmpty,
    PasswordProtected,
    CouldNotCreateRepository,
    AlreadyAdded,
    NoInitialization,
    NoRepository,
    NameRequired,
    NoFailure,
    BackupNotNotEmpty,
    BackupAlreadyExists,
    BackupNotExist,
    BackupWrongPassword,
}
