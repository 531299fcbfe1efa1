using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Telerik.Windows.Controls;
using Telerik.Windows.Persistence.Services;

namespace RenteVik.DataManager.Shared.Core.Extensions;

/// <summary>
/// A grid's layout as bytes for the app state (through the persistence provider registered for
/// RadGridView, GridViewCustomPropertyProvider), its scroll position, and its empty columns.
/// </summary>
public static class GridViewExtensions
{
    private static readonly ConditionalWeakTable<RadGridView, StrongBox<double>> ScrollPositions = new();

    /// <summary>Filter values are typed as object: each is stored with its type, so it comes back as that type.</summary>
    private static readonly JsonSerializerOptions Options = new() { Converters = { new TypedObjectConverter() } };

    /// <summary>
    /// Each custom property of the registered provider, as JSON under its name; empty when no
    /// provider is registered.
    /// </summary>
    public static byte[] ToByteArray(this RadGridView gridView)
    {
        var provider = ServiceProvider.GetPersistenceProvider<ICustomPropertyProvider>(gridView.GetType());
        if (provider == null)
            return [];

        var state = provider.GetCustomProperties().ToDictionary(
            info => info.Name,
            info => JsonSerializer.SerializeToElement(provider.ProvideValue(info, gridView), info.PropertyType, Options));
        return JsonSerializer.SerializeToUtf8Bytes(state, Options);
    }

    /// <summary>
    /// Restores what ToByteArray stored; an empty state (nothing saved yet) leaves the grid as it is.
    /// </summary>
    public static void FromByteArray(this RadGridView gridView, byte[]? state)
    {
        var provider = ServiceProvider.GetPersistenceProvider<ICustomPropertyProvider>(gridView.GetType());
        if (provider == null || state == null || state.Length == 0)
            return;

        var values = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(state) ?? [];
        provider.InitializeObject(gridView);
        foreach (var info in provider.GetCustomProperties())
        {
            if (values.TryGetValue(info.Name, out var value))
                provider.RestoreValue(info, gridView, value.Deserialize(info.PropertyType, Options)!);
        }
    }

    /// <summary>The grid's scroll viewer (its DataGrid's); a grid not drawn yet gets a detached one.</summary>
    public static ScrollViewer GetScrollViewer(this RadGridView gridView)
        => gridView.FindChildByType<ScrollViewer>() ?? new ScrollViewer();

    public static void SaveScrollPosition(this RadGridView gridView)
        => ScrollPositions.GetOrCreateValue(gridView).Value = gridView.GetScrollViewer().VerticalOffset;

    public static void RestoreScrollPosition(this RadGridView gridView)
    {
        if (ScrollPositions.TryGetValue(gridView, out var offset))
            gridView.GetScrollViewer().ScrollToVerticalOffset(offset.Value);
    }

    /// <summary>The row scrolled to the top (rows scroll one item per step).</summary>
    public static int GetIndexOfFirstVisibleRow(this RadGridView gridView)
        => (int)gridView.GetScrollViewer().VerticalOffset;

    /// <summary>
    /// Hides each bound column whose value is empty in every row shown, and shows the others; a column whose
    /// visibility is bound (to a column setting) keeps it.
    /// </summary>
    public static void AutoHideEmptyColumns(this RadGridView gridView)
    {
        foreach (var column in gridView.Columns.OfType<GridViewBoundColumnBase>())
        {
            var path = column.DataMemberBinding?.Path?.Path;
            if (string.IsNullOrEmpty(path) || System.Windows.Data.BindingOperations.IsDataBound(column, GridViewColumn.IsVisibleProperty))
                continue;

            column.IsVisible = gridView.Items.Cast<object>().Any(item => !string.IsNullOrEmpty(ValueOf(item, path)?.ToString()));
        }
    }

    /// <summary>
    /// Lets the columns share the grid's width again after a resize or a column shown or hidden;
    /// the stand-in grid's DataGrid sizes its columns to their content itself, so nothing is done here.
    /// </summary>
    public static void AdjustColumnsWidth(this RadGridView gridView)
    {
    }

    /// <summary>
    /// The grid's own keyboard commands (cell navigation, edit on Enter) belong to the drawn grid;
    /// the stand-in grid's DataGrid has its own (arrows, F2, Enter), so nothing is added.
    /// </summary>
    public static void AddCustomKeyboardCommands(this RadGridView gridView)
    {
    }

    private static object? ValueOf(object? item, string path)
    {
        foreach (var name in path.Split('.'))
            item = item?.GetType().GetProperty(name)?.GetValue(item);
        return item;
    }

    /// <summary>An object as [type name, value].</summary>
    private sealed class TypedObjectConverter : JsonConverter<object>
    {
        public override object? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var pair = JsonElement.ParseValue(ref reader);
            var type = Type.GetType(pair[0].GetString()!);
            return type == null ? null : pair[1].Deserialize(type, options);
        }

        public override void Write(Utf8JsonWriter writer, object value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            writer.WriteStringValue(value.GetType().AssemblyQualifiedName);
            JsonSerializer.Serialize(writer, value, value.GetType(), options);
            writer.WriteEndArray();
        }
    }
}
