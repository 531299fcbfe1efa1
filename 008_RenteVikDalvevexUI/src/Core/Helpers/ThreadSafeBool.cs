/*
 * Boolean kept as an int of 0 or 1 so reads and writes go through Interlocked. The getter's
 * CompareExchange(1, 1) reads atomically without changing the value.
 */
namespace RenteVik.Dalvevex.UI.Core.Helpers;

public class ThreadSafeBool
{
    int _value;

    public ThreadSafeBool(bool initialValue) => Value = initialValue;
    public ThreadSafeBool() {}

    public bool Value
    {
        get => (Interlocked.CompareExchange(ref _value, 1, 1) == 1);
        set { if (value) Interlocked.CompareExchange(ref _value, 1, 0); else Interlocked.CompareExchange(ref _value, 0, 1); }
    }
}
