// Stand-in for Jot's Tracker: remembers chosen properties of objects (windows, views, view models) between runs.
// Track applies the stored values (or the configured defaults) and saves them again on the configured events; an object
// whose type has no configuration is taken and nothing of it is tracked.
using System.Runtime.CompilerServices;
using Jot.Storage;

namespace Jot;

public class Tracker
{
    private readonly Dictionary<Type, ITrackingConfiguration> _configurations = [];
    private readonly ConditionalWeakTable<object, object> _tracked = new();

    public JsonFileStore Store { get; } = new();

    /// <summary>The configuration of T; it also serves every type derived from T that has none of its own.</summary>
    public TrackingConfiguration<T> Configure<T>()
    {
        if (!_configurations.TryGetValue(typeof(T), out var configuration))
            _configurations[typeof(T)] = configuration = new TrackingConfiguration<T>(this);
        return (TrackingConfiguration<T>)configuration;
    }

    /// <summary>Applies the stored state and keeps the object's state saved on its configured events.</summary>
    public void Track(object target)
    {
        var configuration = Find(target);
        if (configuration == null)
            return;
        Apply(target);
        if (!_tracked.TryGetValue(target, out _))
        {
            _tracked.Add(target, target);
            configuration.Hook(target);
        }
    }

    public void Apply(object target) => Find(target)?.Apply(target, Store, defaultsOnly: false);

    public void ApplyDefaults(object target) => Find(target)?.Apply(target, Store, defaultsOnly: true);

    public void Persist(object target) => Find(target)?.Persist(target, Store);

    public void PersistAll()
    {
        foreach (var pair in _tracked)
            Persist(pair.Key);
    }

    internal void StopTracking(object target) => _tracked.Remove(target);

    /// <summary>The configuration of the target's type or its nearest base; none for a type nothing configures, whose objects are tracked for nothing.</summary>
    private ITrackingConfiguration? Find(object target)
    {
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            if (_configurations.TryGetValue(type, out var configuration))
                return configuration;
        }
        return null;
    }
}
