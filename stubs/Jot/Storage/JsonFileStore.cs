// Stand-in for Jot's JsonFileStore: each tracked object's values as one JSON file per id, in a per-user folder.
using System.Reflection;
using System.Text.Json;

namespace Jot.Storage;

public class JsonFileStore
{
    /// <summary>The per-user application data folder of the running program (company and product of the entry assembly).</summary>
    public string FolderPath { get; } = DefaultFolder();

    /// <summary>The values stored under id, by key; strings, numbers and booleans come back as such, anything else as a JsonElement.</summary>
    public IDictionary<string, object> GetData(string id)
    {
        var path = FilePath(id);
        if (!File.Exists(path))
            return new Dictionary<string, object>();

        var stored = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(path)) ?? [];
        return stored.Where(pair => pair.Value.ValueKind != JsonValueKind.Null)
            .ToDictionary(pair => pair.Key, pair => Simplify(pair.Value));
    }

    public void SetData(string id, IDictionary<string, object?> values)
    {
        Directory.CreateDirectory(FolderPath);
        File.WriteAllText(FilePath(id), JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
    }

    private string FilePath(string id)
    {
        var name = string.Concat(id.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
        return Path.Combine(FolderPath, name + ".json");
    }

    private static object Simplify(JsonElement element) => element.ValueKind switch
    {
        JsonValueKind.String => element.GetString()!,
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Number => element.TryGetInt64(out var whole) ? whole : element.GetDouble(),
        _ => element.Clone()
    };

    private static string DefaultFolder()
    {
        var assembly = Assembly.GetEntryAssembly();
        var company = assembly?.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
        var product = assembly?.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? assembly?.GetName().Name;
        return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            string.IsNullOrWhiteSpace(company) ? "Jot" : company, product ?? "App");
    }
}
