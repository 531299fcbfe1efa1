/*
 * An Entity Framework Core migration that removes one column from the table that
 * StringTable.GetString2() names and adds a unique index to the table that
 * StringTable.GetString0() names. Up applies both changes and Down undoes them in reverse order.
 * BuildTargetModel records the shape of the whole model once Up has run: four entity types with
 * their columns, keys and indexes, then the required, cascading relationships between them. Every
 * table, column and index name comes from StringTable, so the two schema methods and the snapshot
 * must use the same getters for the same object.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using RenteVik.Dalvevex.Infrastructure.Context;
using StringTables;
namespace Migrations;

/// <summary>
/// DbContext ties this migration to DataContext, and the numeric prefix of the Migration id decides
/// where it runs in the ordered chain of migrations.
/// </summary>
[DbContext(typeof(DataContext))]
[Migration("20210730130406_RemovedReaderNameFromTestReportEntity")]
public class RemoveReaderNameFromTestReport : Migration
{

    /// <summary>
    /// Drops the column first and then adds the index; the two steps touch different tables, so
    /// neither depends on the other.
    /// </summary>
    protected override void Up(MigrationBuilder o)
    {
      // Dropping the column discards every value stored in it, and nothing in this class keeps a
      // copy.
      o.DropColumn(StringTable.GetString64(), StringTable.GetString2());
      // Creating the unique index fails if the column that StringTable.GetString66() names already
      // holds duplicate values in that table, and the whole migration then stops there.
      o.CreateIndex(StringTable.GetString65(), StringTable.GetString0(), StringTable.GetString66(), unique: true);
      
    }

    /// <summary>
    /// Reverses Up step by step in the opposite order, so the index that Up added is removed before
    /// the column comes back.
    /// </summary>
    protected override void Down(MigrationBuilder o)
    {
      o.DropIndex(StringTable.GetString65(), StringTable.GetString0());
      // The restored column is nullable, so existing rows get no value back; the data dropped by
      // Up cannot be recovered here.
      o.AddColumn<string>(StringTable.GetString64(), StringTable.GetString2(), StringTable.GetString36(), nullable: true);
    
    }

    /// <summary>
    /// EF Core compares this snapshot with the model of the next migration, so it must match the
    /// schema exactly as it stands after Up.
    /// </summary>
    protected override void BuildTargetModel(ModelBuilder o)
    {
      // A model-wide annotation stored with the snapshot.
      o.HasAnnotation(StringTable.GetString25(), StringTable.GetString26());
      // The entity type mapped to the table GetString0() names; its unique index on the
      // GetString66() property matches the index that Up creates.
      o.Entity(StringTable.GetString27(), p =>
             {
               // The Guid key gets a value when a row is inserted; Guid, string and DateTime
               // properties all share the store type that GetString36() names, while int and bool
               // use GetString40().
               p.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
               p.Property<int>(StringTable.GetString89()).HasColumnType(StringTable.GetString40());
               p.Property<string>(StringTable.GetString90()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString91()).HasColumnType(StringTable.GetString36());
               p.Property<bool>(StringTable.GetString92()).HasColumnType(StringTable.GetString40());
               p.Property<DateTime?>(StringTable.GetString63()).HasColumnType(StringTable.GetString36());
               p.Property<DateTime?>(StringTable.GetString39()).HasColumnType(StringTable.GetString36());
               p.Property<DateTime?>(StringTable.GetString38()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString66()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString7()).HasColumnType(StringTable.GetString36());
               p.HasKey(new string[] { StringTable.GetString5() });
               p.HasIndex(new string[] { StringTable.GetString5() }).IsUnique(true);
               // This unique index and the one that follows are the constraints inserts must
               // respect, besides the key.
               p.HasIndex(new string[] { StringTable.GetString66() }).IsUnique(true);
               p.HasIndex(new string[] { StringTable.GetString7() }).IsUnique(true); 
               p.ToTable(StringTable.GetString0()); 
              
             });
      // The entity type mapped to the table GetString1() names; its GetString10() property must be
      // unique.
      o.Entity(StringTable.GetString28(), p =>
             {
               p.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString93()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString94()).HasColumnType(StringTable.GetString36());
               p.Property<bool>(StringTable.GetString95()).HasColumnType(StringTable.GetString40());
               p.Property<string>(StringTable.GetString10()).HasColumnType(StringTable.GetString36());
               p.HasKey(new string[] { StringTable.GetString5() });
               p.HasIndex(new string[] { StringTable.GetString5() }).IsUnique(true);
               p.HasIndex(new string[] { StringTable.GetString10() }).IsUnique(true); 
               p.ToTable(StringTable.GetString1());
              
             });
      // The entity type mapped to the table GetString3() names; the Guid property GetString13()
      // gets a non-unique index, so many rows may share one value.
      o.Entity(StringTable.GetString29(), p =>
             {
               p.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString96()).HasColumnType(StringTable.GetString36());
               p.Property<Guid>(StringTable.GetString13()).HasColumnType(StringTable.GetString36());
               p.HasKey(new string[] { StringTable.GetString5() });
               p.HasIndex(new string[] { StringTable.GetString5() }).IsUnique(true);
               p.HasIndex(new string[] { StringTable.GetString13() }); 
               p.ToTable(StringTable.GetString3());
              
             });
      // The entity type mapped to the table GetString2() names; its property list leaves out
      // GetString64(), the column that Up drops.
      o.Entity(StringTable.GetString30(), p =>
             {
               p.Property<Guid>(StringTable.GetString5()).ValueGeneratedOnAdd().HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString55()).HasColumnType(StringTable.GetString36());
               p.Property<byte?>(StringTable.GetString50()).HasColumnType(StringTable.GetString40());
               p.Property<DateTime>(StringTable.GetString97()).HasColumnType(StringTable.GetString36());
               p.Property<DateTime>(StringTable.GetString98()).HasColumnType(StringTable.GetString36());
               p.Property<bool>(StringTable.GetString32()).HasColumnType(StringTable.GetString40());
               p.Property<string>(StringTable.GetString49()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString99()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString100()).HasColumnType(StringTable.GetString36());
               p.Property<Guid>(StringTable.GetString16()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString101()).HasColumnType(StringTable.GetString36());
               // The byte array uses its own store type, GetString84(), and the nullable doubles
               // below use GetString43().
               p.Property<byte[]>(StringTable.GetString102()).HasColumnType(StringTable.GetString84());
               p.Property<string>(StringTable.GetString18()).HasColumnType(StringTable.GetString36());
               p.Property<double?>(StringTable.GetString48()).HasColumnType(StringTable.GetString43());
               p.Property<double?>(StringTable.GetString47()).HasColumnType(StringTable.GetString43());
               p.Property<string>(StringTable.GetString20()).HasColumnType(StringTable.GetString36());
               p.Property<double?>(StringTable.GetString46()).HasColumnType(StringTable.GetString43());
               p.Property<double?>(StringTable.GetString45()).HasColumnType(StringTable.GetString43());
               p.Property<string>(StringTable.GetString22()).HasColumnType(StringTable.GetString36());
               p.Property<double?>(StringTable.GetString44()).HasColumnType(StringTable.GetString43());
               p.Property<double?>(StringTable.GetString42()).HasColumnType(StringTable.GetString43());
               p.Property<string>(StringTable.GetString59()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString24()).HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString41()).HasColumnType(StringTable.GetString36());
               p.Property<int>(StringTable.GetString51()).HasColumnType(StringTable.GetString40());
               // Only these two string properties are required; every other string property in
               // this entity may be null.
               p.Property<string>(StringTable.GetString52()).IsRequired().HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString34()).IsRequired().HasColumnType(StringTable.GetString36());
               p.Property<string>(StringTable.GetString62()).HasColumnType(StringTable.GetString36());
               p.HasKey(new string[] { StringTable.GetString5() });
               p.HasIndex(new string[] { StringTable.GetString55() });
               p.HasIndex(new string[] { StringTable.GetString5() }).IsUnique(true);
               p.HasIndex(new string[] { StringTable.GetString16() });
               p.HasIndex(new string[] { StringTable.GetString18() });
               p.HasIndex(new string[] { StringTable.GetString48() });
               p.HasIndex(new string[] { StringTable.GetString47() });
               p.HasIndex(new string[] { StringTable.GetString20() });
               p.HasIndex(new string[] { StringTable.GetString22() });
               p.HasIndex(new string[] { StringTable.GetString59() });
               p.HasIndex(new string[] { StringTable.GetString24() });
               p.HasIndex(new string[] { StringTable.GetString51() });
               p.HasIndex(new string[] { StringTable.GetString62() }); 
               p.ToTable(StringTable.GetString2());
              
             });
      o.Entity(StringTable.GetString29(), p =>
             {
               // The foreign key is the Guid column that the plain index above covers. Deleting
               // the principal row follows DeleteBehavior.Cascade.
               p.HasOne(StringTable.GetString28(), StringTable.GetString103()).WithMany(StringTable.GetString3())
                       .HasForeignKey(new string[] { StringTable.GetString13() })
                       .OnDelete(DeleteBehavior.Cascade).IsRequired();
               // Declares the reference navigation to the principal entity that the relationship
               // above names.
               p.Navigation(StringTable.GetString103());
              
             });
      // Each row of this entity must point through GetString16() to an entity of type
      // GetString27(); deleting that principal also deletes its dependent rows.
      o.Entity(StringTable.GetString30(), p =>
             {
               p.HasOne(StringTable.GetString27(), StringTable.GetString104()).WithMany(StringTable.GetString2())
                       .HasForeignKey(new string[] { StringTable.GetString16() })
                       .OnDelete(DeleteBehavior.Cascade).IsRequired();
               p.Navigation(StringTable.GetString104());
              
             });
      // The collection navigation on the principal side, the inverse of the WithMany in the
      // relationship just above.
      o.Entity(StringTable.GetString27(), p =>
             {
               p.Navigation(StringTable.GetString2());
              
             });
      // The collection navigation holding the dependents that the first relationship points back
      // to this entity.
      o.Entity(StringTable.GetString28(), p =>
             {
               p.Navigation(StringTable.GetString3());
              
             });
    }
}
