/*
 * Supplies a database connection string and an encryption key to consumers.
 */
using RenteVik.DataManager.Shared.Interfaces;

namespace Migrations;

public interface IConnectionSettings : ISingletonDependency
{
    string ConnectionString { get; }

    string EncryptionKey { get; }
}
