// Stand-in for Jot's TrackingConfiguration: which id an object is stored under, which properties are saved (with
// defaults), and on which events it is saved or no longer tracked.
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using Jot.Storage;

namespace Jot;

internal interface ITrackingConfiguration
{
    void Apply(object target, JsonFileStore store, bool defaultsOnly);

    void Persist(object target, JsonFileStore store);

    void Hook(object target);
}

public class TrackingConfiguration<T> : ITrackingConfiguration
{
    private readonly Tracker _tracker;
    private readonly List<TrackedProperty> _properties = [];
    private readonly List<string> _persistOn = [];
    private readonly List<string> _stopTrackingOn = [];
    private Func<T, string> _id = target => target!.GetType().Name;
    private Action<T, PropertyOperationData>? _whenPersisting;
    private Action<T>? _whenApplied;

    internal TrackingConfiguration(Tracker tracker) => _tracker = tracker;

    public TrackingConfiguration<T> Id(Func<T, string> idFunc)
    {
        _id = idFunc;
        return this;
    }

    /// <summary>Tracks a property without a default: with nothing stored, it keeps its value.</summary>
    public TrackingConfiguration<T> Property<TProperty>(Expression<Func<T, TProperty>> propertyAccessExpression)
        => Add(propertyAccessExpression, false, null, null);

    public TrackingConfiguration<T> Property<TProperty>(Expression<Func<T, TProperty>> propertyAccessExpression, TProperty defaultValue)
        => Add(propertyAccessExpression, true, defaultValue, null);

    /// <summary>The value is stored under name; without one, under the expression's text (e.g. "p.ImagePath").</summary>
    public TrackingConfiguration<T> Property<TProperty>(Expression<Func<T, TProperty>> propertyAccessExpression, TProperty defaultValue, string? name)
        => Add(propertyAccessExpression, true, defaultValue, name);

    public TrackingConfiguration<T> PersistOn(string eventName)
    {
        _persistOn.Add(eventName);
        return this;
    }

    public TrackingConfiguration<T> StopTrackingOn(string eventName)
    {
        _stopTrackingOn.Add(eventName);
        return this;
    }

    /// <summary>Runs for each property before it is saved; it may replace the value to save.</summary>
    public TrackingConfiguration<T> WhenPersistingProperty(Action<T, PropertyOperationData> action)
    {
        _whenPersisting = action;
        return this;
    }

    public TrackingConfiguration<T> WhenAppliedState(Action<T> action)
    {
        _whenApplied = action;
        return this;
    }

    void ITrackingConfiguration.Apply(object target, JsonFileStore store, bool defaultsOnly)
    {
        var typed = (T)target;
        var stored = defaultsOnly ? new Dictionary<string, object>() : store.GetData(_id(typed));
        foreach (var property in _properties)
        {
            if (stored.TryGetValue(property.Key, out var value))
                property.Info.SetValue(target, Convert(value, property.Info.PropertyType));
            else if (property.HasDefault)
                property.Info.SetValue(target, property.DefaultValue);
        }
        _whenApplied?.Invoke(typed);
    }

    void ITrackingConfiguration.Persist(object target, JsonFileStore store)
    {
        var typed = (T)target;
        var values = new Dictionary<string, object?>();
        foreach (var property in _properties)
        {
            var data = new PropertyOperationData(property.Info.Name, property.Info.GetValue(target));
            _whenPersisting?.Invoke(typed, data);
            values[property.Key] = data.Value;
        }
        store.SetData(_id(typed), values);
    }

    void ITrackingConfiguration.Hook(object target)
    {
        var hooks = new List<(EventInfo Event, Delegate Handler)>();
        foreach (var name in _persistOn)
            hooks.Add(HookEvent(target, name, () => _tracker.Persist(target)));
        foreach (var name in _stopTrackingOn)
        {
            hooks.Add(HookEvent(target, name, () =>
            {
                _tracker.StopTracking(target);
                foreach (var (eventInfo, handler) in hooks)
                    eventInfo.RemoveEventHandler(target, handler);
            }));
        }
    }

    private TrackingConfiguration<T> Add<TProperty>(Expression<Func<T, TProperty>> expression, bool hasDefault, object? defaultValue, string? name)
    {
        var body = expression.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : expression.Body;
        if (body is not MemberExpression { Member: PropertyInfo info })
            throw new ArgumentException("Only a property of the tracked object can be tracked.", nameof(expression));
        _properties.RemoveAll(p => p.Info.Name == info.Name);
        _properties.Add(new TrackedProperty(name ?? body.ToString(), info, hasDefault, defaultValue));
        return this;
    }

    private static (EventInfo, Delegate) HookEvent(object target, string eventName, Action action)
    {
        var eventInfo = target.GetType().GetEvent(eventName)
                        ?? throw new ArgumentException($"{target.GetType().Name} has no event {eventName}.");
        var handler = Delegate.CreateDelegate(eventInfo.EventHandlerType!, new EventHook(action), typeof(EventHook).GetMethod(nameof(EventHook.Handle))!);
        eventInfo.AddEventHandler(target, handler);
        return (eventInfo, handler);
    }

    private static object? Convert(object value, Type type) => value switch
    {
        JsonElement element => element.Deserialize(type),
        _ when type.IsInstanceOfType(value) => value,
        _ => JsonSerializer.SerializeToElement(value).Deserialize(type)
    };

    private sealed record TrackedProperty(string Key, PropertyInfo Info, bool HasDefault, object? DefaultValue);

    private sealed class EventHook(Action action)
    {
        public void Handle(object? sender, EventArgs e) => action();
    }
}

/// <summary>The property being saved: its name and the value that will be stored.</summary>
public class PropertyOperationData
{
    public PropertyOperationData(string property, object? value)
    {
        Property = property;
        Value = value;
    }

    public string Property { get; }

    public object? Value { get; set; }
}
