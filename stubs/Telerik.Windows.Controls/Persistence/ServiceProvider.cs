// Stand-in for Telerik UI for WPF's persistence services: custom property providers registered per type.
namespace Telerik.Windows.Persistence.Services;

public interface ICustomPropertyProvider
{
    CustomPropertyInfo[] GetCustomProperties();

    void InitializeObject(object context);

    object InitializeValue(CustomPropertyInfo customPropertyInfo, object context);

    object ProvideValue(CustomPropertyInfo customPropertyInfo, object context);

    void RestoreValue(CustomPropertyInfo customPropertyInfo, object context, object value);
}

public class CustomPropertyInfo
{
    public CustomPropertyInfo(string name, Type propertyType)
    {
        Name = name;
        PropertyType = propertyType;
    }

    public string Name { get; }

    public Type PropertyType { get; }
}

public static class ServiceProvider
{
    private static readonly Dictionary<(Type Service, Type Owner), object> Providers = [];

    public static void RegisterPersistenceProvider<T>(Type ownerType, T provider) where T : class
        => Providers[(typeof(T), ownerType)] = provider;

    /// <summary>The provider registered for the type or its nearest base type.</summary>
    public static T? GetPersistenceProvider<T>(Type ownerType) where T : class
    {
        for (var type = ownerType; type != null; type = type.BaseType)
            if (Providers.TryGetValue((typeof(T), type), out var provider))
                return (T)provider;
        return null;
    }
}
