/*
 * Design-time factory that Entity Framework Core tools can use to build a DataContext outside the
 * running app, reading the connection string named CytoquantDefaultConnection from configuration
 * loaded when the factory is constructed.
 */
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.Extensions.Configuration;
using RenteVik.Cytoquant.Infrastructure.Extensions;
using RenteVik.DataManager.Shared.Helpers;

namespace RenteVik.Cytoquant.Infrastructure.Context;

public class DataContextFactory : DataContextFactoryBase, IDesignTimeDbContextFactory<DataContext>
{
    private readonly IConfiguration _configuration;

    public  DataContextFactory()
    {
        _configuration = new ConfigurationBuilder().GetConfiguration();
    }
    
    public DataContext CreateDbContext(string[] args) => CreateDbContext<DataContext>(_configuration, "CytoquantDefaultConnection");
}
