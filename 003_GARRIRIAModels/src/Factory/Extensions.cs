/*
 * Extension helpers for addresses, default values, logics, signal types and bit checks used while
 * building models. The Clone helpers make new objects for each element. The Complete helpers fill
 * in missing address parts from an enclosing channel, block and id without overwriting values
 * already set; the one exception is a non-zero channel, which always replaces the existing one.
 */
using GARRIRIA.Models.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GARRIRIA.Models.Factory;

public static class Extensions
{
    #region Address
    /// <summary>
    /// A converted address has no alias, so its equality and ToString fall back to the numeric ids.
    /// </summary>
    public static AddressModel ToAddress(this Address address, DeviceModel device) => new AddressModel
    {
        Device = device,
        ChannelId = address.Channel,
        FunctionBlockId = address.FunctionBlock,
        Alias = Aliases.Undefined,
        Id = address.Id
    };

    public static List<AddressModel> Clone(this List<AddressModel> addresses)
    {
        List<AddressModel> clone = new List<AddressModel>();
        foreach (var address in addresses)
        {
            clone.Add(address.Clone());
        }
        return clone;
    }

    /// <summary>
    /// channelId 0 keeps the existing channel. A block id fills in only when FunctionBlockId is 0
    /// and no alias is set, and an id fills in only when Id is 0. For example, address {channel 0,
    /// block 0, id 4} completed with (2, 9, 3) becomes {2, 9, 4}.
    /// </summary>
    public static void Complete(this AddressModel address, uint channelId, uint? functionBlockId = null, uint? id = null, DeviceModel? device = null)
    {
        if (device != null)
        {
            address.Device = device;
        }
        if (channelId > 0)
        {
            address.ChannelId = channelId;
        }
        if (functionBlockId != null && address.FunctionBlockId == 0 && address.FunctionBlockAlias == FunctionBlockAliases.Undefined)
        {
            address.FunctionBlockId = functionBlockId.Value;
        }
        if (id != null && address.Id == 0)
        {
            address.Id = id.Value;
        }
    }

    public static void Complete(this List<AddressModel> addresses, uint channelId, uint? functionBlockId = null, uint? parameterId = null, DeviceModel? device = null)
    {
        foreach (var address in addresses)
        {
            address.Complete(channelId, functionBlockId, parameterId, device);
        }
    }
    #endregion

    #region Default
    public static DefaultModel Clone(this DefaultModel value) => new DefaultModel
    {
        Type = value.Type,
        SignalType = value.SignalType,
        Minimal = value.Minimal,
        Maximal = value.Maximal,
        Value = value.Value
    };
    #endregion

    #region FunctionBlockAliases
    /// <summary>
    /// Shifts ioNumber so that 1 maps to baseIndex: ioNumber 3 with baseIndex 10 gives 12.
    /// </summary>
    public static uint BaseIndex(this uint ioNumber, uint baseIndex) => ioNumber + (baseIndex - 1);
    #endregion

    #region Logic
    public static LogicsCollection Clone(this LogicsCollection logics)
    {
        var clone = new LogicsCollection();

        foreach (var logic in logics)
        {
            clone.Add(logic.Clone());
        }
        return clone;
    }

    public static void Complete(this LogicsCollection logics, uint channelId, uint? functionBlockId = null, uint? id = null, DeviceModel? device = null)
    {
        foreach (var logic in logics)
        {
            logic.Complete(channelId, functionBlockId, id, device);
        }
    }
    #endregion

    #region InterfaceModel
    /// <summary>
    /// Returns an ObservableCollection of new SignalTypeModel copies carrying each signal's type,
    /// name resource id and value type.
    /// </summary>
    public static ObservableCollection<SignalTypeModel> Clone(this List<SignalTypeModel> signals)
    {
        ObservableCollection<SignalTypeModel> clone = new ObservableCollection<SignalTypeModel>();

        foreach (var signal in signals)
        {
            SignalTypeModel item = new SignalTypeModel
            {
                Type = signal.Type,
                NameResourceId = signal.NameResourceId,
                ValueType = signal.ValueType
            };
            clone.Add(item);
        }
        return clone;
    }

    public static List<InterfaceModel.SignalTypes> IncludedSignalTypes(this InterfaceModel.SignalTypes type, ObservableCollection<SignalTypeModel>? signals)
    {
        List<InterfaceModel.SignalTypes> result = new List<InterfaceModel.SignalTypes>();

        if (signals != null)
        {
            foreach (var signal in signals)
            {
                // Keeps every listed signal type whose flags are all set in type, including type
                // itself. For type A | B, listed A, B and A | B are kept and C is not.
                if ((type.HasFlag(signal.Type) && type != signal.Type)
                    || type == signal.Type)
                {
                    result.Add(signal.Type);
                }
            }
        }
        return result;
    }
    #endregion

    #region Value
    public static bool IsBitSet(this Value value, uint bitPosition, int @base = 1)
    {
        // bitPosition counts from @base: with the default base 1, bitPosition 3 tests the mask 1
        // << 2 = 4.
        return (value.ToUint() & (1 << ((int)bitPosition - @base))) != 0;
    }
    #endregion
}
