using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// The signal types a device knows, loaded from a bundled JSON resource.
/// </summary>
public class SignalTypesCollection : ObservableCollection<SignalTypeModel>
{
    /// <summary>
    /// Same error contract as DeviceLibraryCollection.Create: a missing resource throws
    /// FileNotFoundException, and any parse failure is rethrown as a JsonException that names the
    /// file.
    /// </summary>
    public static SignalTypesCollection Create(string fileName)
    {
        if (!Resources.Exists(fileName))
        {
            throw new FileNotFoundException("Missing needed \"" + fileName + "\" SignalTypes resource!");
        }

        using Stream stream = Resources.Reader(fileName)!;
        try
        {
            return JsonSerializer.Deserialize(stream, SerializationContext.Default.SignalTypesCollection) ?? [];
        }
        catch (Exception ex)
        {
            throw new JsonException("Parsing Error in SignalTypes definition " + fileName + ": " + ex.Message);
        }
    }

    public bool TryGet(InterfaceModel.SignalTypes type, [NotNullWhen(true)] out SignalTypeModel? signalType)
    {
        signalType = this.FirstOrDefault(s => s.Type == type);
        return signalType is not null;
    }

    /// <summary>
    /// The value holds a signal type by number or name; an empty or unknown one gives false.
    /// </summary>
    public bool TryGet(Value value, [NotNullWhen(true)] out SignalTypeModel? signalType)
    {
        signalType = null;
        return Enum.TryParse(value.ToString(), out InterfaceModel.SignalTypes type) && TryGet(type, out signalType);
    }

    /// <summary>
    /// The value type that parameters of the signal type in value take.
    /// </summary>
    public bool TryGet(Value value, out ValueModelBase.Types valueType)
    {
        valueType = TryGet(value, out SignalTypeModel? signalType) ? signalType.ValueType : ValueModelBase.Types.Undefined;
        return signalType is not null;
    }
}
