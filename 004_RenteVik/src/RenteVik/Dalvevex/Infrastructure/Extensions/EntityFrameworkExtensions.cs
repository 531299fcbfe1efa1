using System.Globalization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace RenteVik.Dalvevex.Infrastructure.Extensions;

public static class EntityFrameworkExtensions
{
    private const string ColumnType = "DATETIME";

    public static PropertyBuilder HasDateTimeConversion(this PropertyBuilder<DateTime> propertyBuilder)
    {
        // Values are written as UTC text in the invariant culture's default format, which drops
        // sub-second precision. Read values parse back as UTC, so a value saved again keeps its time.
        var converter = new ValueConverter<DateTime, string>
        (
            v => v.ToUniversalTime().ToString(CultureInfo.InvariantCulture),
            v => DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal)
        );

        // Equality compares the UTC text forms, so values that differ only below one second count
        // as unchanged.
        var comparer = new ValueComparer<DateTime>
        (
            (l, r) => l.ToUniversalTime().ToString() == r.ToUniversalTime().ToString(),
            v => v.GetHashCode(),
            v => DateTime.Parse(v.ToUniversalTime().ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal)
        );

        propertyBuilder.HasConversion<string>(converter);
        propertyBuilder.Metadata.SetValueConverter(converter);
        propertyBuilder.Metadata.SetValueComparer(comparer);
        propertyBuilder.HasColumnType(ColumnType);

        return propertyBuilder;
    }
}
