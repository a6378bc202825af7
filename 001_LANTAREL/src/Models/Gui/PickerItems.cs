using System.Globalization;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GARRIRIA.Extensions;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Converters;

namespace LANTAREL.Models.Gui;

/// <summary>
/// The items of a picker, each with an id and the label it shows; disposing clears them.
/// </summary>
public abstract class PickerItems<TItem, TId> : ObservableCollection<TItem>, IDisposable where TItem : PickerItems<TItem, TId>.ItemBase
{
    public abstract record ItemBase
    {
        public TId Id { get; init; } = default!;
        public string Label { get; init; } = string.Empty;
        public sealed override string ToString() => Label;
    }

    public bool TryGet(TId id, [NotNullWhen(true)] out TItem? item)
    {
        item = this.FirstOrDefault(x => EqualityComparer<TId>.Default.Equals(x.Id, id));
        return item is not null;
    }

    public void Dispose()
    {
        Clear();
        GC.SuppressFinalize(this);
    }
}

/// <summary>
/// The device's interfaces of one signal flow, their number as id: "unassigned" (0) first, then
/// those of the signal type. A read-only list is not filtered by signal type and has no
/// "unassigned", so whatever the device holds can be shown.
/// </summary>
public class InterfacePickerItems : PickerItems<InterfacePickerItems.Item, uint>
{
    public record Item : ItemBase
    {
        public InterfaceModel? Interface { get; init; }
    }

    public void Populate(DeviceModel device, InterfaceModel.SignalFlowDirections signalFlow, InterfaceModel.SignalTypes signalType, bool readOnly)
    {
        Clear();
        if (!readOnly)
        {
            Add(new Item { Id = 0, Label = AppResources.unassigned });
        }

        var name = new InterfaceNameConverter();
        foreach (var @interface in device.Context?.Interfaces ?? [])
        {
            if (@interface.SignalFlow.HasFlag(signalFlow)
                && (readOnly || signalType == InterfaceModel.SignalTypes.Undefined || signalType.HasFlag(@interface.SignalType)))
            {
                Add(new Item { Id = @interface.Id, Interface = @interface, Label = (string)name.Convert(@interface, typeof(string), null!, CultureInfo.CurrentUICulture) });
            }
        }
    }
}

/// <summary>
/// The device's signal types that the filter includes (all of them for an undefined filter or a
/// read-only list), optionally after "undefined".
/// </summary>
public class SignalTypePickerItems : PickerItems<SignalTypePickerItems.Item, InterfaceModel.SignalTypes>
{
    public record Item : ItemBase;

    public void Populate(SignalTypesCollection? signalTypes, InterfaceModel.SignalTypes filter, bool withUndefined, bool readOnly)
    {
        Clear();
        if (withUndefined)
        {
            Add(new Item { Id = InterfaceModel.SignalTypes.Undefined, Label = AppResources.undefined });
        }

        foreach (var signalType in signalTypes ?? [])
        {
            if (readOnly || filter == InterfaceModel.SignalTypes.Undefined || filter.IncludedSignalTypes(signalTypes).Contains(signalType.Type))
            {
                Add(new Item { Id = signalType.Type, Label = GuiControlBase.GetLabelFromRessource(signalType.NameResourceId) });
            }
        }
    }

    /// <summary>
    /// The item of a signal type given by number or name.
    /// </summary>
    public bool TryGet(string value, [NotNullWhen(true)] out Item? item)
    {
        item = null;
        return Enum.TryParse(value, out InterfaceModel.SignalTypes type) && TryGet(type, out item);
    }
}

/// <summary>
/// The set-point functions of the device's selected channel, the blocks with the alias
/// SetPointFunctions, by block id; "unassigned" (0) first.
/// </summary>
public class CommandFunctionsPickerItems : PickerItems<CommandFunctionsPickerItems.Item, uint>
{
    public record Item : ItemBase;

    public CommandFunctionsPickerItems(DeviceModel device)
    {
        Add(new Item { Id = 0, Label = AppResources.unassigned });
        if (device.Context is not null && device.Context.Channels.TryGetValue(device.Context.SelectedChannelId, out var channel))
        {
            var name = new FunctionBlockNameConverter();
            foreach (var (id, block) in channel.FunctionBlocks.Where(x => x.Value.Alias == FunctionBlockAliases.SetPointFunctions))
            {
                Add(new Item { Id = id, Label = (string)name.Convert(block, typeof(string), null!, CultureInfo.CurrentUICulture) });
            }
        }
    }
}
