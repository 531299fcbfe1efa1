using Microsoft.EntityFrameworkCore.Migrations;

namespace RenteVik.Dalvevex.Infrastructure.Migrations
{
    public partial class AddAdditionalProPropertiesToTestReport : Migration
    {
    }
}
