/*
 * Base for one device value: it keeps the value's address, declared type, size kind and current
 * Value, and raises change notifications for binding. Setting Value to a different instance marks
 * the owning device as modified. Factor reads the device context's scale for the current Type and
 * falls back to 1 when no device or context is attached.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json.Simplyfied;
using System;
using System.ComponentModel;

namespace GARRIRIA.Models.Factory.Base;
public abstract class ValueModelBase : ObservableObject, IDisposable
{
    /// <summary>
    /// Only the first seven members have fixed numbers; the rest follow by position, from Voltage
    /// at 7 to Int16 at 20, so inserting a member shifts every later value.
    /// </summary>
    public enum Types
    {
        Undefined = 0,
        UInt8     = 1,
        UInt16    = 2,
        UInt32    = 3,
        Int8      = 4,
        Int32     = 5,
        String    = 6,

        Voltage,
        Current,
        Bool,
        Percent,
        Seconds,
        Minutes,
        Frequency,
        Temperature,

        SignalType,
        AppType,
        IoNumber,
        IoState,

        Alert,

        Int16,
    }

    public enum Sizes
    {
        Single    = 0,
        Fixed     = 1,
        Resizeable= 2
    }

    #region Attributes

    private bool _disposed;

    #region TypeProperty

    private Types _type;

    #endregion

    #region SizeProperty

    private Sizes _size;

    #endregion

    #region ValueProperty(

    private Value _value;

    #endregion

    #endregion

    #region Constructors

    protected ValueModelBase(AddressModel address)
    {
        Address     = address;
        IsAvailable = true;

        _value  = new();
    }

    ~ValueModelBase()
    {
        Dispose(false);
    }

    #endregion

    #region Properties

    public AddressModel Address { get; init; }

    public bool IsAvailable { get; set; }

    public Types Type
    {
        get => _type;
        set
        {
            SetProperty(ref _type, value);
            // Factor depends on Type, so bindings on Factor are refreshed as well.
            OnPropertyChanged(nameof(Factor));
        }
    }

    public Sizes Size
    {
        get => _size;
        set
        {
            SetProperty(ref _size, value);
            OnPropertyChanged(nameof(Size));
        }
    }

    public int Length => Value.Count;
    /// <summary>
    /// Both Fixed and Resizeable count as collections; Extensions.Parse then writes into one
    /// element instead of replacing Value.
    /// </summary>
    public bool IsCollection => Size is Sizes.Resizeable or Sizes.Fixed;

    public int Factor
    {
        get
        {
            if(Address.Device is not null && Address.Device.Context is not null)
            {
                return Address.Device.Context.Factors[Type];
            }
            else
            {
                return 1;
            }
        }
    }

    public Value Value
    {
        get => _value;
        set
        {
            // Only a real change, as SetProperty reports it, flags the device.
            if(SetProperty(ref _value, value) && this.Address.Device is not null)
            {
                Address.Device.IsModified = true;
            }
        }
    }

    #endregion

    #region Methods

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if(_disposed)
        {
            return;
        }

        // The value owns its address and disposes it.
        if(disposing)
        {
            Address.Dispose();
        }

        _disposed = true;
    }

    public override string ToString()
    {
        return Address.ToString();
    }

    private void OnValuePropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        OnPropertyChanged(nameof(Value));
    }

    #endregion
}
