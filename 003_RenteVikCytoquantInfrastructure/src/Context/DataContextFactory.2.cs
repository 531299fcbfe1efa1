/*
 * Design-time factory that EF Core tooling calls to build a DataContext. It loads configuration
 * once in the constructor and passes it, with the connection string name, to the inherited generic
 * CreateDbContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;
using RenteVik.Cytoquant.Infrastructure.Extensions;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Cytoquant.Infrastructure.Context;

public class DataContextFactory : DataContextFactoryBase, IDesignTimeDbContextFactory<DataContext>
{
    private readonly IConfiguration _configuration;

    public DataContextFactory()
    {
        var configurationBuilder = new ConfigurationBuilder();
        _configuration = configurationBuilder.GetConfiguration();
    }

    public DataContext CreateDbContext(string[] args)
    {
        return CreateDbContext<DataContext>(_configuration, "CytoquantDefaultConnection");
    }
}
