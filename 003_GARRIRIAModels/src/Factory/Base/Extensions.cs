/*
 * Converts between device protocol messages and ValueModelBase. Parse turns a Response into text
 * and stores it in the value, and ToParValue builds a ParValue from the stored text to send back.
 * Both map each Types member to one ParValue field: Bool and AppType use the 8-bit unsigned field,
 * while Minutes, Seconds, Frequency, IoNumber and Alert use the 32-bit unsigned one. Changing one
 * mapping therefore needs the matching change in the other.
 */
using System;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;

namespace GARRIRIA.Models.Factory.Base;

public static class Extensions
{
    public static void Parse
    (
        this ValueModelBase     value,
        Response                response,
        uint                    index = 0
    )
    {
        ArgumentNullException.ThrowIfNull(response);
        // A negative error code aborts before any value is touched, so the stored value keeps its
        // previous content.
        if(response.Error < 0)
        {
            throw new Exception($"Response error {response.Error} getting parameter {value.Address.Id}");
        }

        // Stays empty for response kinds not handled below, so such a response still overwrites
        // the value with an empty string.
        string      flatValue   = string.Empty;

        switch(response.CmdCase)
        {
            case Response.CmdOneofCase.RemoteIoReadOutput:  flatValue = response.RemoteIoReadOutput.Value.ToString();   break;
            case Response.CmdOneofCase.RemoteIoReadInput:   flatValue = response.RemoteIoReadInput .Value.ToString();   break;

            case Response.CmdOneofCase.GetParameter:
            {
                ParValue? parameter  = response.GetParameter;

                // The field read is chosen by the value's declared type, not by which field the
                // response filled. Types without an arm, such as Undefined and IoState, fall back
                // to the signed 32-bit field.
                flatValue = value.Type switch
                {
                    ValueModelBase.Types.Int32          => $"{parameter.Int32Val}",
                    ValueModelBase.Types.Int8           => $"{parameter.Int8Val}",
                    ValueModelBase.Types.Int16          => $"{parameter.Int16Val}",
                    ValueModelBase.Types.UInt8          => $"{parameter.Uint8Val}",
                    ValueModelBase.Types.UInt16         => $"{parameter.Uint16Val}",
                    ValueModelBase.Types.UInt32         => $"{parameter.Uint32Val}",
                    ValueModelBase.Types.AppType        => $"{parameter.Uint8Val}",
                    ValueModelBase.Types.Current        => $"{parameter.Int32Val}",
                    ValueModelBase.Types.Bool           => $"{parameter.Uint8Val}",
                    ValueModelBase.Types.Minutes        => $"{parameter.Uint32Val}",
                    ValueModelBase.Types.Seconds        => $"{parameter.Uint32Val}",
                    ValueModelBase.Types.Percent        => $"{parameter.Int32Val}",
                    ValueModelBase.Types.Voltage        => $"{parameter.Int32Val}",
                    ValueModelBase.Types.String         => $"{response.GetParameter.StringVal}",
                    ValueModelBase.Types.Frequency      => $"{parameter.Uint32Val}",
                    ValueModelBase.Types.Temperature    => $"{parameter.Int32Val}",
                    ValueModelBase.Types.SignalType     => $"{parameter.Uint16Val}",
                    ValueModelBase.Types.IoNumber       => $"{parameter.Uint32Val}",
                    ValueModelBase.Types.Alert          => $"{parameter.Uint32Val}",
                    _                                   => $"{parameter.Int32Val}",
                };
            }
                break;
            
            case Response.CmdOneofCase.LiveValueUpdate: flatValue = $"{Convert.ToString(response.LiveValueUpdate.LiveValue_)}";     break;
        }

        // A collection gets only the element at index replaced. A scalar gets a whole new Value,
        // which goes through the Value setter and can mark the device as modified.
        if(value.IsCollection)
        {
            value.Value.TrySet(index, flatValue);
        }
        else
        {
            value.Value = new(flatValue);
        }
    }

    /// <summary>
    /// Reads the element at index, or the text of overrideValue when one is given, and parses it
    /// into the field for the value's type. The Parse methods use the current culture and throw on
    /// bad or out-of-range text; for example, "300" for UInt8 throws OverflowException. Undefined
    /// and IoState have no case, so their ParValue is returned with no field set.
    /// </summary>
    public static ParValue ToParValue(this ValueModelBase value, int index = 0, Value? overrideValue = null )
    {
        ParValue par                  = new();
        string   flatValue   = overrideValue is null ? value.Value[index] : overrideValue.ToString()!;
        switch (value.Type)
        {
            case ValueModelBase.Types.Int32:            par.Int32Val    = int.Parse(flatValue);     break;
            case ValueModelBase.Types.Int8:             par.Int8Val     = sbyte.Parse(flatValue);   break;
            case ValueModelBase.Types.Int16:            par.Int16Val    = short.Parse(flatValue);   break;
            case ValueModelBase.Types.UInt8:            par.Uint8Val    = byte.Parse(flatValue);    break;
            case ValueModelBase.Types.UInt16:           par.Uint16Val   = ushort.Parse(flatValue);  break;
            case ValueModelBase.Types.UInt32:           par.Uint32Val   = uint.Parse(flatValue);    break;
            case ValueModelBase.Types.AppType:          par.Uint8Val    = byte.Parse(flatValue);    break;
            case ValueModelBase.Types.Current:          par.Int32Val    = int.Parse(flatValue);     break;
            case ValueModelBase.Types.Bool:             par.Uint8Val    = byte.Parse(flatValue);    break;
            case ValueModelBase.Types.Minutes:          par.Uint32Val   = uint.Parse(flatValue);    break;
            case ValueModelBase.Types.Seconds:          par.Uint32Val   = uint.Parse(flatValue);    break;
            case ValueModelBase.Types.Percent:          par.Int32Val    = int.Parse(flatValue);     break;
            case ValueModelBase.Types.Voltage:          par.Int32Val    = int.Parse(flatValue);     break;
            case ValueModelBase.Types.String:           par.StringVal   = flatValue;                break;
            case ValueModelBase.Types.Frequency:        par.Uint32Val   = uint.Parse(flatValue);    break;
            case ValueModelBase.Types.Temperature:      par.Int32Val    = int.Parse(flatValue);     break;
            case ValueModelBase.Types.SignalType:       par.Uint16Val   = ushort.Parse(flatValue);  break;
            case ValueModelBase.Types.IoNumber:         par.Uint32Val   = uint.Parse(flatValue);    break;
            case ValueModelBase.Types.Alert:            par.Uint32Val   = uint.Parse(flatValue);    break;
        }
        return par;
    }
}
