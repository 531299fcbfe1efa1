/*
 * Reads the database connection string and the encryption key from a configuration built once in
 * the constructor, so every later read sees the values loaded at construction.
 */
using Microsoft.Extensions.Configuration;
using Migrations;
using RenteVik.Dalvevex.Infrastructure.Extensions;
using RenteVik.DataManager.Shared.Interfaces;

namespace AppConfiguration;

public class ConfigurationProvider : IConnectionSettings, ISingletonDependency
{
    private readonly IConfiguration configuration;

    /// <summary>
    /// The configuration indexer returns null when the key is absent, and the value is passed on
    /// unchanged.
    /// </summary>
    public string ConnectionString
    {
        get
        {
            return this.configuration["ConnectionStrings:DalvevexDefaultConnection"];
        }
    }

    public string EncryptionKey
    {
        get
        {
            return this.configuration["Encryption:Key"];
        }
    }

    public ConfigurationProvider()
    {
        this.configuration = new ConfigurationBuilder().GetConfiguration();
    }
}
