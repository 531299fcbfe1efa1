/*
 * Stores a boolean as an int, 0 or 1, so that every read and write goes through Interlocked.
 */
using System.Threading;

namespace RenteVik.Cytoquant.UI.Core.Helpers;

public class ThreadSafeBool
{
    private int _value; // 0 = false, 1 = true

    public ThreadSafeBool(bool initialValue)
    {
        Value = initialValue;
    }

    public ThreadSafeBool()
    {
    }

    public bool Value
    {
        // A compare-exchange whose new value equals its comparand never changes the field, so it
        // acts as an atomic read.
        get => Interlocked.CompareExchange(ref _value, 1, 1) == 1;
        set
        {
            if (value)
                Interlocked.CompareExchange(ref _value, 1, 0);
            else
                Interlocked.CompareExchange(ref _value, 0, 1);
        }
    }
}
