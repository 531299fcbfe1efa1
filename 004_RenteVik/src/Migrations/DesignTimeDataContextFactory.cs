namespace Migrations
{
    #region Using Directives
    #region Using System


    #endregion

    #region Using Microsoft

    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Design;
    using Microsoft.Extensions.Configuration;

    #endregion

    #region Using Project Specific

    using RenteVik.Dalvevex.Infrastructure.Context;
    using RenteVik.Dalvevex.Infrastructure.Extensions;
    using RenteVik.DataManager.Shared.Helpers;

    #endregion

    #endregion

    /// <summary>
    /// Handles the connection string initialization on design.
    /// </summary>
    public class DesignTimeDataContextFactory : DataContextFactoryBase, IDesignTimeDbContextFactory<DataContext>
    {
        #region Fields

        /// <summary>
        /// A <see cref="IConfiguration"/> instance for
        /// interaction with configuration.
        /// </summary>
        private readonly IConfiguration _configuration;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new instance of <see cref="DesignTimeDataContextFactory"/>.
        /// </summary>
        public DesignTimeDataContextFactory()
        {
            // The configuration is built once, when the design-time tools create this factory, so
            // every context built here reads the same settings.
            this._configuration = new ConfigurationBuilder()
                    .GetConfiguration();
        }

        #endregion

        #region DesignTimeDbContextFactoryBase Methods

        /// <inheritdoc />
        public DataContext CreateDbContext( string[] args )
        {
            // The args passed by the migration tools are ignored. The context always uses the
            // connection named "DalvevexDefaultConnection", so that name must exist in the
            // configuration for migrations to run.
            return this.CreateDbContext<DataContext>( this._configuration,
                "DalvevexDefaultConnection" );
        }
        #endregion
    }
}
