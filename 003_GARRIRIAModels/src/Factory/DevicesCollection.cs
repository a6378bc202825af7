/*
 * Keeps the observable list of discovered devices and decides which of them belong in it. Add only
 * puts a device into an asynchronous queue. The queue's worker, IdentifyDevice, connects briefly
 * and reads identity data over a protobuf session or a CBOR bootloader exchange. It then
 * disconnects and appends the device if no entry with the same BelrofenGuid exists. Add and
 * IdentifyDevice share _updateLock and the _isIdentifying flag, so one identification runs at a
 * time and a call arriving during one returns without work. Progress is broadcast through
 * WeakReferenceMessenger as Identifying and Identified messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Messages;
using GARRIRIA.Models.Smp;
using GARRIRIA.Models.Zephir;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Settings;
using BRIVEVIK_Protobuf;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// Observable list of devices keyed by BelrofenGuid. Devices are not inserted by Add directly; they
/// pass through the identification queue and are inserted only once identified.
/// </summary>
public class DevicesCollection : ObservableCollection<DeviceModel>
{
    /// <summary>
    /// Supplies the device library, the debug flags and the logger used while identifying.
    /// </summary>
    private readonly IFactoryService _factoryService;
    private readonly DeviceLibraryCollection _libraryDevices;
    private DeviceModel? _selectedDevice;
    /// <summary>
    /// Worker queue whose handler is IdentifyDevice; items reach it only through Add.
    /// </summary>
    private readonly AsyncQueueManager<DeviceModel> _identifierQueue;
    /// <summary>
    /// Set under _updateLock when IdentifyDevice starts and cleared in its finally block; while it
    /// is true, further IdentifyDevice calls return at once without sending any message.
    /// </summary>
    private bool _isIdentifying;
    private readonly object _updateLock = new();

    public DevicesCollection(IFactoryService factory)
    {
        _factoryService = factory;
        _libraryDevices = factory.DeviceLibrary;
        _identifierQueue = new AsyncQueueManager<DeviceModel>(IdentifyDevice);
    }

    public DeviceModel? SelectedDevice
    {
        get => _selectedDevice;
        set
        {
            // The check compares references, so assigning a different instance with equal data
            // still raises PropertyChanged, while re-assigning the same instance stays silent.
            if (ReferenceEquals(value, _selectedDevice)) return;
            _selectedDevice = value;
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(SelectedDevice)));
        }
    }

    /// <summary>
    /// Connected here means a context exists; the IsConnected flag is not consulted.
    /// </summary>
    public bool IsAnyConnected() => Enumerable.Any(this, x => x.Context != null);

    /// <summary>
    /// Serializes with the source-generated metadata in SerializationContext instead of reflection.
    /// </summary>
    public string ToJson() => JsonSerializer.Serialize(this, SerializationContext.Default.DevicesCollection);

    /// <summary>
    /// Hides the base Add rather than overriding it, so a call through a reference typed as
    /// ObservableCollection&lt;DeviceModel&gt; inserts directly and skips identification.
    /// </summary>
    public new void Add(DeviceModel device)
    {

        lock (_updateLock)
        {
            // Only guards against queueing the same device twice while it waits; duplicates
            // already in the list are caught after identification by the BelrofenGuid check.
            if (!_identifierQueue.Contains(device))
            {
                _identifierQueue.EnqueueItem(device);
            }
        }
    }

    /// <summary>
    /// Disconnects and closes the context before removing, so observers see the removal only once
    /// the device is shut down.
    /// </summary>
    public new async Task Remove(DeviceModel device)
    {
        await device.Disconnect();
        device.CloseContext();
        base.Remove(device);
    }

    /// <summary>
    /// Disposes and nulls each context directly, without calling Disconnect as Remove and Close do.
    /// </summary>
    public new void Clear()
    {
        foreach (var device in this)
        {
            if (device.Context != null)
            {
                device.Context.Dispose();
                device.Context = null;
            }
        }

        base.Clear();
    }

    /// <summary>
    /// Shuts down every device one after another but leaves them all in the list.
    /// </summary>
    public async Task Close()
    {
        foreach (var device in this)
        {
            await device.Disconnect();
            device.CloseContext();
        }
    }

    /// <summary>
    /// Drops every device whose BelrofenGuid is not in the given list. It iterates over a snapshot
    /// because base.Remove changes the collection during the loop.
    /// </summary>
    public async Task RemoveUnidentifiable(List<string> belrofenGuids)
    {
        var items = this.ToList();
        foreach (var device in items)
        {
            // Exact string match against the list; for example, with ["A","B"] and devices A and
            // C, only C is disconnected and dropped.
            if (!belrofenGuids.Contains(device.BelrofenGuid))
            {
                await device.Disconnect();
                base.Remove(device);
                device.CloseContext();
            }
        }
    }

    /// <summary>
    /// Queue handler that connects in the mode the device reports, fills in its identity fields and
    /// then inserts, skips or removes list entries by BelrofenGuid.
    /// </summary>
    public async Task IdentifyDevice(DeviceModel device)
    {
        lock (_updateLock)
        {
            if (_isIdentifying) return;
            _isIdentifying = true;
            // Sent inside the lock, before any device traffic starts.
            WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Identifying, device));
        }

        try
        {
            // An unavailable device skips identification entirely but still gets the Identified
            // message.
            if (device.IsAvailable)
            {
                // A mode other than Belrofen or Bootloader counts as not identifiable. Any listed device
                // with the same BelrofenGuid is then removed.
                var identifyTask = device.Mode switch
                {
                    DeviceModel.Modes.Belrofen => TryIdentifyBelrofen(device),
                    DeviceModel.Modes.Bootloader => TryIdentifyBootloader(device),
                    _ => null
                };

                if (identifyTask != null)
                {
                    await identifyTask.ConfigureAwait(false);
                    // Adds the device only when no item with the same BelrofenGuid exists, so reconnecting
                    // a known device does not duplicate it. This happens even when the attempt set
                    // IsSupported to false.
                    if (!Enumerable.Any(this, x => x.BelrofenGuid == device.BelrofenGuid))
                    {
                        base.Add(device);
                    }
                }
                else
                {
                    var item = Enumerable.FirstOrDefault(this, x => x.BelrofenGuid.Equals(device.BelrofenGuid));
                    if (item != null)
                    {
                        // The removed item can be a different instance from the one being
                        // identified, matched only by BelrofenGuid.
                        await Remove(item);
                    }
                }
            }

            // Sent after every path through the try block that completes, whether the device was
            // added, removed or skipped.
            WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Identified, device));
        }
        finally
        {
            // Cleared even when an exception escapes, so the next queued device can still be
            // identified.
            _isIdentifying = false;
        }
    }

    /// <summary>
    /// Opens a session, reads the version, and when the library knows that version builds a context
    /// and reads identity parameters from its blocks. The device ends disconnected either way.
    /// </summary>
    private async Task TryIdentifyBelrofen(DeviceModel device)
    {
        device.CreateSession();
        try
        {
            // The argument to Start is true unless the PingDisabled debug flag is set.
            if (device.Session != null && await device.Session.Start(!_factoryService.SettingsService.Debug
                        .HasFlag(ISettingsService.DebugFlags.PingDisabled)))
            {
                device.IsConnected = true;
                device.BelrofenVersion = device.Session.BelrofenVersion;
                device.BelrofenSessionState = device.Session.BelrofenSessiosState;

                // An unknown version marks the device unsupported and reads no parameters.
                if (_libraryDevices.TryGet(device.BelrofenVersion, out var deviceLibraryBlockTemplate))
                {
                    // The spread builds a new collection, so the device gets its own template
                    // list, not the library's instance.
                    device.DeviceBlockTemplates = [.. deviceLibraryBlockTemplate];
                    device.IsSupported = true;

                    if (device.Context == null || !device.BelrofenVersion.EqualsMajor(device.BelrofenVersion))
                    {
                        device.CreateContext();
                    }
                  
                    // Every parameter read needs the Configuration block; the Name read from the
                    // Device block happens only when that block is also present.
                    if (device.Context != null && device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) && configurationBlock != null)
                    {
                        if (configurationBlock.Parameters.TryGetId(Aliases.DeviceType, out var idparam))
                        {
                            // With ThrowOnErrors set, a failing read jumps to the catch block.
                            // Later fields then stay unread and the device is disconnected without
                            // CloseContext.
                            var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, configurationBlock.Id, idparam, 0, configurationBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: true);
                            if(result != null)
                                device.DeviceType = result.GetParameter.StringVal;

                        }

                        if (device.Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? dBlock))
                        {
                            if (dBlock.Parameters.TryGetId(Aliases.Name, out var dparam))
                            {
                                var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, dBlock.Id, dparam, 0, dBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: true);
                                if(result != null)
                                    device.Name = result.GetParameter.StringVal;
                            }
                        }

                        if (configurationBlock.Parameters.TryGetId(Aliases.DeviceTypeCode, out var dtparam))
                        {
                            // The one read with ThrowOnErrors off; an error response leaves
                            // DeviceTypeCode unchanged instead of aborting the remaining reads.
                            var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, configurationBlock.Id, dtparam, 0, configurationBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: false);
                            if (result?.GetParameter != null)
                                device.DeviceTypeCode = result.GetParameter.StringVal;
                        }

                        if (configurationBlock.Parameters.TryGetId(Aliases.ArticleNumber, out var anparam))
                        {
                            var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, configurationBlock.Id, anparam, 0, configurationBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: true);
                            if (result != null)
                                device.ArticleNumber = result.GetParameter.StringVal;
                        }

                        if (configurationBlock.Parameters.TryGetId(Aliases.SerialNumber, out var snparam))
                        {
                            var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, configurationBlock.Id, snparam, 0, configurationBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: true);
                            if (result != null)
                                device.SerialNumber = result.GetParameter.StringVal;
                        }

                        if (configurationBlock.Parameters.TryGetId(Aliases.HardwareRevisionNumber, out var hnparam))
                        {
                            var result = await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.GetParameter, configurationBlock.Id, hnparam, 0, configurationBlock.ChannelId), ThrowOnNullResponse: true, ThrowOnErrors: true);
                            if (result != null)
                                device.HardwareRevision = result.GetParameter.StringVal;
                        }
                    }
                }
                else
                {
                    device.IsSupported = false;
                }
            }

            // Identification always ends disconnected, so a device added to the list afterwards is
            // not connected.
            await device.Disconnect();
            device.CloseContext();
        }
        catch (Exception e)
        {
            // Only the exception message is logged; the stack trace is dropped.
            _factoryService.Logger.LogError(e.Message);
            await device.Disconnect();
        }
    }

    /// <summary>
    /// Reads the image state and the per-user info frame over CBOR. The device counts as supported
    /// only when the per-user info arrives.
    /// </summary>
    private async Task TryIdentifyBootloader(DeviceModel device)
    {
        // The default version acts as the no-image value that the fallback below tests for.
        var imageVersion = new BelrofenVersion();
        try
        {
            device.IsConnected = true;

            // Matches only a non-null result holding at least one image; only the first image's
            // version is used.
            if (await device.CborResponseAsync<BootloaderImagesCollection>(Frame.Create(Protocol.Groups.IMAGE, Protocol.Operations.Read, Protocol.Commands.IMAGE_STATE)) is
                { Images.Count: > 0 } imageList)
            {
                imageVersion = new BelrofenVersion(imageList.Images.First().Version);
            }

            if (await device.CborResponseAsync<WagInfo>(Frame.Create(Protocol.Groups.PER_USER, Protocol.Operations.Read, Protocol.Commands.PER_USER_CYVARIA)) is { } wagInfo)
            {
                device.DeviceType = CoreResources.bootloader_mode;                
                device.ArticleNumber = wagInfo.ArtNr;
                device.SerialNumber = wagInfo.SN;
                device.HardwareRevision = wagInfo.HwRev;
                // An image version that converts to 0, such as the default when no image was read,
                // falls back to the version in the per-user info.
                device.BelrofenVersion = (uint)imageVersion > 0 ? imageVersion : new BelrofenVersion(wagInfo.GVer);
                device.BelrofenSessionState = (SessionState)1;
                device.IsSupported = true;
            }
            else
            {
                // Without per-user info the device is unsupported even if an image version was
                // read.
                device.IsSupported = false;
            }

            await device.Disconnect();
        }
        catch (Exception e)
        {
            _factoryService.Logger.LogError(e.Message);
            await device.Disconnect();
        }
    }

    /// <summary>
    /// Returns the first device whose BelrofenGuid equals guid exactly, with a case-sensitive
    /// ordinal compare.
    /// </summary>
    public bool TryGet(string guid, [System.Diagnostics.CodeAnalysis.NotNullWhen(true)] out DeviceModel? device)
    {
        device = Enumerable.FirstOrDefault(this, x => x.BelrofenGuid.Equals(guid));
        return device != null;
    }
}
