using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;

namespace Migrations
{
    [DbContext(typeof(DataContext))]
    [Migration("20210909054757_AddPasswordRemoveLastModifiedDateAndOriginalSampleIdRenamedReadingMode")]
    partial class AddPasswordRemoveLastModifiedDate
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "5.0.5");

            modelBuilder.Entity(StringTable.GetString27(), b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<int>(StringTable.GetString89())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString90())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString91())
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringTable.GetString92())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime?>(StringTable.GetString39())
                        .HasColumnType("TEXT");

                    b.Property<DateTime?>(StringTable.GetString38())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString66())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString67())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString7())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex(StringTable.GetString7())
                        .IsUnique();

                    b.ToTable(StringTable.GetString0());
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.Node", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString93())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString94())
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringTable.GetString95())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString10())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex(StringTable.GetString10())
                        .IsUnique();

                    b.ToTable("Nodes");
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.SampleRun", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>("Label")
                        .HasColumnType("TEXT");

                    b.Property<Guid>("NodeId")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex("NodeId");

                    b.ToTable("SampleRuns");
                });

            modelBuilder.Entity(StringTable.GetString30(), b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString55())
                        .HasColumnType("TEXT");

                    b.Property<byte?>(StringTable.GetString50())
                        .HasColumnType("INTEGER");

                    b.Property<DateTime>(StringTable.GetString97())
                        .HasColumnType("TEXT");

                    b.Property<DateTime>(StringTable.GetString98())
                        .HasColumnType("TEXT");

                    b.Property<bool>(StringTable.GetString32())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString49())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString99())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString100())
                        .HasColumnType("TEXT");

                    b.Property<Guid>(StringTable.GetString16())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString101())
                        .HasColumnType("TEXT");

                    b.Property<byte[]>(StringTable.GetString102())
                        .HasColumnType("BLOB");

                    b.Property<string>(StringTable.GetString18())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString48())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString47())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString20())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString46())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString45())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString22())
                        .HasColumnType("TEXT");

                    b.Property<double?>(StringTable.GetString44())
                        .HasColumnType("REAL");

                    b.Property<double?>(StringTable.GetString42())
                        .HasColumnType("REAL");

                    b.Property<string>(StringTable.GetString59())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString24())
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString41())
                        .HasColumnType("TEXT");

                    b.Property<int>(StringTable.GetString51())
                        .HasColumnType("INTEGER");

                    b.Property<string>(StringTable.GetString52())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString34())
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>(StringTable.GetString62())
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex(StringTable.GetString55());

                    b.HasIndex("Id")
                        .IsUnique();

                    b.HasIndex(StringTable.GetString16());

                    b.HasIndex(StringTable.GetString18());

                    b.HasIndex(StringTable.GetString48());

                    b.HasIndex(StringTable.GetString47());

                    b.HasIndex(StringTable.GetString20());

                    b.HasIndex(StringTable.GetString22());

                    b.HasIndex(StringTable.GetString59());

                    b.HasIndex(StringTable.GetString24());

                    b.HasIndex(StringTable.GetString51());

                    b.HasIndex(StringTable.GetString62());

                    b.ToTable(StringTable.GetString2());
                });

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.SampleRun", b =>
                {
                    b.HasOne("RenteVik.Dalvevex.Domain.Entities.Node", "Node")
                        .WithMany("SampleRuns")
                        .HasForeignKey("NodeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Node");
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

            modelBuilder.Entity("RenteVik.Dalvevex.Domain.Entities.Node", b =>
                {
                    b.Navigation("SampleRuns");
                });
#pragma warning restore 612, 618
        }
    }
}
