/*
 * Holds the state of one device in a configuration and resolves addresses against it. Lookups take
 * an address and walk either the device-level blocks or a channel and its function blocks, and
 * then fall back to the address's function block alias when the direct path finds nothing.
 * PrepareInterfaces rebuilds the interface list from the configuration block's count and type
 * parameters, keeping only signal types found in SignalTypes. PrepareAllocatedInterfaces refills
 * AllocatedInterfaces from the channels, and IsInterfaceAssignable reads that set, so the prepare
 * call has to run before assignability is checked.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// The device passed to the primary constructor is used only to build Channels. Dispose
    /// releases the child collections, and the finalizer only marks the instance as disposed.
    /// </summary>
    public class DeviceContextModel(DeviceModel device) : ObservableObject, IDisposable
    {
        // FIELDS
        private bool _disposed = false;
        /// <summary>
        /// Starts at 1 because valid channel selections are 1-based; see the range check in the
        /// setter.
        /// </summary>
        private uint _selectedChannelId = 1;
        /// <summary>
        /// Backing field for IsEditable, raised through SetProperty so bound views are notified.
        /// </summary>
        private bool _isEditable = false;

        #region // PROPERTIES

        /// <summary>Kanalnummer des Geräts</summary>
        public uint ChannelId { get; set; } = 0;

        /// <summary>Blöcke des Geräts</summary>
        public EnumBlocksCollection<FunctionBlockAliases, BlockModelBase> Blocks { init; get; } = [];

        /// <summary>Applikationen auf dem Gerät</summary>
        public ApplicationsCollection Applications { init; get; } = new();

        /// <summary>Kanäle des Geräts</summary>
        public ChannelsCollection Channels { init; get; } = new(device);

        /// <summary>Schnittstellen des Geräts</summary>
        public InterfacesCollection Interfaces { init; get; } = new();

        /// <summary>Signaltypen des Geräts</summary>
        public SignalTypesCollection? SignalTypes { set; get; }

        /// <summary>Reservierte Schnittstellen der Konfiguration</summary>
        public AllocatedInterfacesCollection AllocatedInterfaces { init; get; } = new();

        /// <summary>Default handler</summary>
        public Dictionary<AddressModel, DefaultModel> Defaults { init; get; } = [];

        /// <summary>Faktoren des Gerätes</summary>
        public FactorsCollection Factors { init; get; } = FactorsCollection.Create();

        /// <summary>Für den Benutzer ausgewählter Kanal.</summary>
        public uint SelectedChannelId
        {
            set
            {
                // Accepts only 1 through Channels.Count. With 4 channels, 3 is stored and raises
                // PropertyChanged, while 0 or 5 is dropped without error or notification.
                if (value > 0 && value < Channels.Count + 1)
                    SetProperty(ref _selectedChannelId, value);
            }
            get => _selectedChannelId;
        }

        /// <summary>
        /// Gesamte Konfiguration soll editierbar sein.
        /// </summary>
        public bool IsEditable
        {
            set => SetProperty(ref _isEditable, value);
            get => _isEditable;
        }
        #endregion

        #region // DISPOSE

        ~DeviceContextModel()
        {
            // Called with disposing false, so only the flag is set and the managed collections are
            // left alone.
            Dispose(disposing: false);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            // The finalizer has nothing more to do once managed cleanup is done, so it is
            // suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the collections are released only once.
            if (_disposed) return;

            if (disposing)
            {
                // Collections with their own disposal are disposed, and the plain collections
                // below are only cleared. SignalTypes may be null, hence the conditional call.
                Channels.Dispose();
                Blocks.Dispose();

                Applications.Clear();
                Interfaces.Clear();
                SignalTypes?.Clear();
                Defaults.Clear();

                AllocatedInterfaces.Dispose();
                Factors.Dispose();
            }

            _disposed = true;
        }
        #endregion

        #region // METHODS

        public bool IsInterfaceAssignable(InterfaceModel? @interface)
        {
            // A null interface counts as assignable, so clearing a selection is always allowed.
            if (@interface == null) return true;

            if (SignalTypes != null)
            {
                // An interface whose signal type has Multiple applicability may be shared. It is
                // accepted without checking allocations.
                if (SignalTypes.TryGet(@interface.SignalType, out var signalType))
                {
                    if (signalType.Applicability == InterfaceModel.Applicabilities.Multiple)  // Categorie Serial
                        return true;
                }
            }

            // The return value is ignored and only the out value is tested. Any entry with the
            // same Id already in AllocatedInterfaces makes the interface unassignable.
            AllocatedInterfaces.TryGet(@interface.Id, out var usedInterface);
            if (usedInterface == null) return true;
            return false;
        }

        /// <summary>
        /// Sucht Parameter mit Aliases, Adresse oder Default-Adresse.
        /// <inheritdoc cref="ParameterCollection.TryGetValue(uint, out ParameterModel?)"/>
        /// <inheritdoc cref="BlocksCollection.TryGet{TBlock}(IAddressable, out TBlock?)"/>
        /// </summary>
        public bool TryGet(AddressModel address, GuiModelBase.ControlOptions controlOptions, [NotNullWhen(true)] out ParameterModel? parameter)
        {
            // Uses the BlockModelBase overload of the generic TryGet to find the block first.
            // Without a block, parameter stays null.
            parameter = null;
            if (TryGet(address, out BlockModelBase? block))
            {
                // An address with Id 0 and a defined parameter alias is looked up by alias. Any
                // other address is looked up by numeric Id in the parameters filtered by
                // controlOptions.
                if (address.Alias != Aliases.Undefined && address.Id == 0)
                    block.GetParameters(controlOptions).TryGet(address.Alias, out parameter);
                else
                    block.GetParameters(controlOptions).TryGetValue(address.Id, out parameter);
            }
            return parameter != null;
        }

        /// <summary>
        /// Sucht Block mit Alias, Adresse oder Default-Block-Adresse.
        /// <inheritdoc cref="BlocksCollection.TryGet{TBlock}(AddressModel, out TBlock?)"/>
        /// <inheritdoc cref="ChannelsCollection.TryGetValue(uint, out ChannelModel?)"/>
        /// <inheritdoc cref="ChannelModel.FunctionBlocks"/>
        /// </summary>
        public bool TryGet<TBlock>(AddressModel address, [NotNullWhen(true)] out TBlock? block) where TBlock : BlockModelBase
        {
            // A null address throws here rather than returning false, unlike the live value
            // overload.
            ArgumentNullException.ThrowIfNull(address);

            block = null;

            // Verweis direkt auf Device
            if (address.ChannelId == address.Device?.Context?.ChannelId && address.FunctionBlockAlias == FunctionBlockAliases.Undefined && Blocks.TryGet(address.FunctionBlockId, out FunctionBlockAliases deviceBlockAlias))
            {
                // Device-level path: the channel matches the context channel of the address's
                // device, no alias is given, and the function block Id maps to an alias in Blocks.
                // The block is then taken from this instance's Blocks by that alias, and it stays
                // null if it is not a TBlock.
                Blocks.TryGet(deviceBlockAlias, out block);
            }

            // Verweis immer über Channel und FunctionBlock
            else if (address.ChannelId > 0 && Channels.TryGetValue(address.ChannelId, out ChannelModel? channel))
            {
                // The channel block itself is returned when the address names no function block
                // (Id 0 and no alias) or names the Channel alias, provided the channel converts to
                // TBlock. Otherwise a positive function block Id selects one of the channel's
                // function blocks.
                if (((address.FunctionBlockId == 0 && address.FunctionBlockAlias == FunctionBlockAliases.Undefined) || address.FunctionBlockAlias == FunctionBlockAliases.Channel) && channel as TBlock is TBlock b)
                    block = b;

                else if (address.FunctionBlockId > 0 && channel.FunctionBlocks.TryGetValue(address.FunctionBlockId, out FunctionBlockModel? functionBlock))
                    if (functionBlock as TBlock is TBlock fb) block = fb;
            }

            // Alias fallback when the path lookup failed. Device-wide aliases are resolved through
            // the address's own device context, not through this instance, and resolve to nothing
            // if that device or context is null.
            if (block == null && address.FunctionBlockAlias != FunctionBlockAliases.Undefined)
                switch (address.FunctionBlockAlias)
                {
                    case FunctionBlockAliases.DeviceAlert:
                        address.Device?.Context?.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out block);
                        break;

                    case FunctionBlockAliases.Device:
                        address.Device?.Context?.Blocks.TryGet(FunctionBlockAliases.Device, out block);
                        break;

                    case FunctionBlockAliases.Configuration:
                        address.Device?.Context?.Blocks.TryGet(FunctionBlockAliases.Configuration, out block);
                        break;

                    case FunctionBlockAliases.Statistics:
                        address.Device?.Context?.Blocks.TryGet(FunctionBlockAliases.Statistics, out block);
                        break;

                    case FunctionBlockAliases.Calibration:
                        address.Device?.Context?.Blocks.TryGet(FunctionBlockAliases.Calibration, out block);
                        break;

                    case FunctionBlockAliases.ChannelEnable:
                    case FunctionBlockAliases.ChannelAlert:
                        // Per-channel aliases look up the channel by the address's ChannelId and
                        // then the function block by alias, accepting it only if it converts to
                        // TBlock.
                        if (Channels.TryGet(address.ChannelId, out ChannelModel? channelBlock)
                            && channelBlock.FunctionBlocks.TryGet(address.FunctionBlockAlias, out FunctionBlockModel? fb) && fb as TBlock is TBlock tB)
                            block = tB;
                        break;
                }
            return block != null;
        }

        /// <summary>
        /// <inheritdoc cref="LiveValuesCollection.TryGetValue(uint, out LiveValueModel?)"/>
        /// </summary>
        public bool TryGet(AddressModel address, [NotNullWhen(true)] out LiveValueModel? liveValue)
        {
            // Unlike the block lookup, a null address returns false instead of throwing.
            liveValue = null;
            if (address == null)
            {
                return false;
            }

            // Device-level addresses are recognised by the channel matching the context channel of
            // the address's device. The function block Id is then mapped to a device block alias.
            if (address.Device?.Context != null && address.ChannelId == address.Device.Context.ChannelId)
            {
                if (Blocks.TryGet(address.FunctionBlockId, out FunctionBlockAliases deviceBlock))
                {
                    // Only device alert and device blocks carry live values here. Any other device
                    // block type leaves liveValue null and falls through to the alias fallback.
                    switch (Blocks[deviceBlock])
                    {
                        case DeviceAlertBlockModel deviceAlertBlock:
                            deviceAlertBlock.LiveValues.TryGetValue(address.Id, out liveValue);
                            break;

                        case DeviceBlockModel deviceBlockModel:
                            deviceBlockModel.LiveValues.TryGetValue(address.Id, out liveValue);
                            break;
                    }
                }
            }
            else if (Channels.TryGetValue(address.ChannelId, out ChannelModel? channel))
            {
                // Function block Id 0 means the channel's own live values. A positive Id selects a
                // function block inside the channel.
                if (address.FunctionBlockId == 0)
                    channel.LiveValues.TryGetValue(address.Id, out liveValue);

                else
                {
                    if (channel.FunctionBlocks.TryGetValue(address.FunctionBlockId, out FunctionBlockModel? functionBlock))
                        functionBlock.LiveValues.TryGetValue(address.Id, out liveValue);
                }
            }
            // Alias fallback, used only if the path lookup left liveValue null. For example, an
            // address with alias Channel and an unknown function block Id still resolves against
            // the channel's own live values.
            if (liveValue == null && address.FunctionBlockAlias != FunctionBlockAliases.Undefined)
            {
                switch (address.FunctionBlockAlias)
                {
                    case FunctionBlockAliases.Device:
                        if (Blocks.TryGet(address.FunctionBlockAlias, out DeviceBlockModel? deviceBlock))
                            deviceBlock.LiveValues.TryGetValue(address.Id, out liveValue);
                        break;

                    case FunctionBlockAliases.Channel:
                        if (Channels.TryGetValue(address.ChannelId, out ChannelModel? channel1))
                            channel1.LiveValues.TryGetValue(address.Id, out liveValue);
                        break;

                    // Geht ned bei Firmwareblöcken
                    default:
                        if (Channels.TryGetValue(address.ChannelId, out ChannelModel? channel2) && address.FunctionBlockId > 0 && channel2.FunctionBlocks.TryGetValue(address.FunctionBlockId, out FunctionBlockModel? block))
                            block.LiveValues.TryGetValue(address.Id, out liveValue);                        
                        break;
                }
            }
            return liveValue != null;
        }

        public void PrepareAllocatedInterfaces()
        {
            // Rebuilds from scratch, so allocations from removed or changed function blocks do not
            // survive. Each channel's function blocks add their own interfaces.
            AllocatedInterfaces.Clear();
            foreach (var (_, channel) in Channels)
                channel.FunctionBlocks.AddToAllocatedInterfaces();
        }

        public void PrepareInterfaces()
        {
            // Cleared first. If there is no configuration block, the list stays empty.
            Interfaces.Clear();
            if (Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configBlock))
            {
                if (configBlock.Parameters.TryGet(Aliases.AnalogInputCount, out var analogInputCount))
                    if (analogInputCount.Value.ToUint() > 0)
                        for (uint i = 0; i < analogInputCount.Value.ToUint(); ++i)
                            if (configBlock.TryGet(Aliases.AnalogInputType, i, out InterfaceModel.SignalTypes signalType))
                                signalType.IncludedSignalTypes(SignalTypes)
                                    .ForEach(includedSignalType =>
                                    {
                                        // Each index's configured type is expanded into its
                                        // included types, and the interface is added only if one
                                        // of them is listed in SignalTypes. The entry is built
                                        // from the outer signalType, so every supported included
                                        // type produces the same arguments and only the first
                                        // passes the Id check.
                                        if (SignalTypeIsSupported(includedSignalType))
                                        {
                                            /// NEW: Id used as index begins with 0 and cursor '0' means all! Additionally the DisplayIndex with the idx + 1.
                                            InterfaceModel io = new(i, 1, InterfaceModel.SignalFlowDirections.Input, signalType, "input_analog", (i + 1).ToString());

                                            // The check compares Id only. Analog outputs are
                                            // checked separately, against the entries added after
                                            // the analog inputs.
                                            if (!Interfaces.Any(x => x.Id == io.Id)) Interfaces.Add(io);
                                        }
                                    });

                // Marks where analog outputs begin. Outputs use the same base index and index
                // numbers as inputs, so the duplicate check below skips the inputs. For example,
                // analog input 0 and analog output 0 are both kept.
                int analogOutputStart = Interfaces.Count();
                if (configBlock.Parameters.TryGet(Aliases.AnalogOutputCount, out var analogOutputCount))
                    if (analogOutputCount.Value.ToUint() > 0)
                        for (uint i = 0; i < analogOutputCount.Value.ToUint(); ++i)
                            if (configBlock.TryGet(Aliases.AnalogOutputTypes, i, out InterfaceModel.SignalTypes signalType))
                                signalType.IncludedSignalTypes(SignalTypes)
                                    .ForEach(includedSignalType =>
                                    {
                                        if (SignalTypeIsSupported(includedSignalType))
                                        {
                                            /// NEW: Id used as index begins with 0 and cursor '0' means all! Additionally the DisplayIndex with the idx + 1.
                                            InterfaceModel io = new(i, 1, InterfaceModel.SignalFlowDirections.Output, signalType, "output_analog", (i + 1).ToString());

                                            if (!Interfaces.Skip(analogOutputStart).Any(x => x.Id == io.Id)) Interfaces.Add(io);
                                        }
                                    });

                // Digital inputs and outputs are added for every index up to their count, with no
                // signal type support check and no duplicate check.
                if (configBlock.Parameters.TryGet(Aliases.DigitalInputCount, out var digitalInputCount))
                    if (digitalInputCount.Value.ToUint() > 0)
                        for (uint i = 0; i < digitalInputCount.Value.ToUint(); ++i)
                            /// NEW: Id used as index begins with 0 and cursor '0' means all! Additionally the DisplayIndex with the idx + 1.
                            Interfaces.Add(new(i, InterfaceModel.BaseIndexes.Digital, InterfaceModel.SignalFlowDirections.Input, InterfaceModel.SignalTypes.Digital, "input_digital", (i + 1).ToString()));

                if (configBlock.Parameters.TryGet(Aliases.DigitalOutputCount, out var digitalOutputCount))
                    if (digitalOutputCount.Value.ToUint() > 0)
                        for (uint i = 0; i < digitalOutputCount.Value.ToUint(); ++i)
                            /// NEW: Id used as index begins with 0 and cursor '0' means all! Additionally the DisplayIndex with the idx + 1.
                            Interfaces.Add(new(i, InterfaceModel.BaseIndexes.Digital, InterfaceModel.SignalFlowDirections.Output, InterfaceModel.SignalTypes.Digital, "output_digital", (i + 1).ToString()));

                // Solenoids get letter labels from 'A' upward (index 0 gives "A", index 1 gives
                // "B") instead of numbers.
                if (configBlock.Parameters.TryGet(Aliases.SolenoidCount, out var sol))
                    if (sol.Value.ToUint() > 0)
                        /// NEW: Id used as index begins with 0 and cursor '0' means all! Additionally the DisplayIndex with the idx + 1.
                        for (uint i = 0; i < sol.Value.ToUint(); ++i)
                            Interfaces.Add(new(i, InterfaceModel.BaseIndexes.Solenoid, InterfaceModel.SignalFlowDirections.Output, InterfaceModel.SignalTypes.Solenoid, "solenoid", Convert.ToChar(65 + i).ToString()));
            }
        }

        /// <summary>
        /// Returns false when SignalTypes is null, so with no signal types loaded no analog
        /// interface is added.
        /// </summary>
        public bool SignalTypeIsSupported(InterfaceModel.SignalTypes signalType) => SignalTypes?.Any(signal => signal.Type == signalType) == true;
        #endregion
    }
}
