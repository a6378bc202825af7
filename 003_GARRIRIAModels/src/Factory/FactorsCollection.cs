/*
 * Maps each value type to an integer factor. Create builds a fresh dictionary on every call, so a
 * caller that edits its copy does not affect others. Most types get 1; voltage, current, seconds,
 * temperature and frequency get 1000, and percent gets 1000000.
 */
using System;
using System.Collections.Generic;
using GARRIRIA.Models.Factory.Base;
using static GARRIRIA.Models.Factory.Base.ValueModelBase;

namespace GARRIRIA.Models.Factory;

public class FactorsCollection : Dictionary<Types, int>, IDisposable
{
    private bool _disposed;

    public FactorsCollection() { }
    public FactorsCollection(IDictionary<Types, int> dictionary) : base(dictionary)
    {
    }

    public FactorsCollection(int capacity) : base(capacity)
    {
    }

    ~FactorsCollection() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Dispose only empties the dictionary; the flag keeps repeated calls from clearing it
            // again.
            Clear();
        }

        _disposed = true;
    }

    public static FactorsCollection Create() => new()
    {
        { Types.Undefined, 1 },
        { Types.Int8, 1 },
        { Types.Int32, 1 },
        { Types.UInt8, 1 },
        { Types.UInt16, 1 },
        { Types.UInt32, 1 },
        { Types.Voltage, 1000 },
        { Types.Current, 1000 },
        { Types.Bool, 1 },
        { Types.Percent, 1000000 },
        { Types.Seconds, 1000 },
        { Types.Temperature, 1000 },
        { Types.Frequency, 1000 },
        { Types.SignalType, 1 },
        { Types.IoNumber, 1 },
        { Types.Minutes, 1 },
        { Types.String, 1 },
        { Types.AppType, 1 },
        { Types.Alert, 1 }
    };
}
