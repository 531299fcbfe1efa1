using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;

namespace Migrations
{
    [DbContext(typeof(DataContext))]
    [Migration("20210423141643_RenameColumnIsHiddenToIsArchived")]
    public class RenameColumnIsHiddenToIsArchived : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(StringTable.GetString31(), StringTable.GetString2(), StringTable.GetString32(), schema: null);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(StringTable.GetString32(), StringTable.GetString2(), StringTable.GetString31(), schema: null);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation(StringTable.GetString25(), StringTable.GetString26());

            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<int>(StringTable.GetString89())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString90())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString91())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString92())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<DateTime>(StringTable.GetString39())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime>(StringTable.GetString38())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString66())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString7())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString7())
                        .IsUnique();

                    b.ToTable(StringTable.GetString0());
                });

            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString93())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString94())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString95())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString10())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString10())
                        .IsUnique();

                    b.ToTable(StringTable.GetString1());
                });

            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString96())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<Guid>(StringTable.GetString13())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString13());

                    b.ToTable(StringTable.GetString3());
                });

            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.Property<Guid>(StringTable.GetString5())
                        .ValueGeneratedOnAdd()
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString55())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<byte>(StringTable.GetString50())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<DateTime>(StringTable.GetString97())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<DateTime>(StringTable.GetString98())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<bool>(StringTable.GetString32())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<bool>(StringTable.GetString33())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<int>(StringTable.GetString49())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString99())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString100())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<Guid>(StringTable.GetString16())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString64())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString101())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<byte[]>(StringTable.GetString102())
                        .HasColumnType(StringTable.GetString84());

                    b.Property<double>(StringTable.GetString18())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString48())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString47())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString20())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString46())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString45())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString22())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString44())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<double>(StringTable.GetString42())
                        .HasColumnType(StringTable.GetString43());

                    b.Property<string>(StringTable.GetString59())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<string>(StringTable.GetString24())
                        .HasColumnType(StringTable.GetString36());

                    b.Property<int>(StringTable.GetString41())
                        .HasColumnType(StringTable.GetString40());

                    b.Property<string>(StringTable.GetString62())
                        .HasColumnType(StringTable.GetString36());

                    b.HasKey(StringTable.GetString5());

                    b.HasIndex(StringTable.GetString5())
                        .IsUnique();

                    b.HasIndex(StringTable.GetString16());

                    b.HasIndex(StringTable.GetString18());

                    b.HasIndex(StringTable.GetString20());

                    b.HasIndex(StringTable.GetString22());

                    b.HasIndex(StringTable.GetString24());

                    b.ToTable(StringTable.GetString2());
                });

            modelBuilder.Entity(StringTable.GetString29(), b =>
                {
                    b.HasOne(StringTable.GetString28(), StringTable.GetString103())
                        .WithMany(StringTable.GetString3())
                        .HasForeignKey(StringTable.GetString13())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString103());
                });

            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.HasOne(StringTable.GetString27(), StringTable.GetString104())
                        .WithMany(StringTable.GetString2())
                        .HasForeignKey(StringTable.GetString16())
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation(StringTable.GetString104());
                });

            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    b.Navigation(StringTable.GetString2());
                });

            modelBuilder.Entity(StringTable.GetString28(), b =>
                {
                    b.Navigation(StringTable.GetString3());
                });
#pragma warning restore 612, 618
        }
    }
}
