/*
 * Keeps one device's identity and status as observable properties, and builds a DeviceContextModel
 * of function blocks and channels from the device's block templates. It moves parameter values
 * between those blocks and either a live session or a FilePackageModel. CreateContext, or
 * FromFilePackage, which calls it, must run first: Connect and CompleteRetrieve do nothing without
 * a context, and CompleteTransmit throws. A session from CreateSession must also exist before
 * Connect, because connecting goes through it. Context, Session and IsConnected are the shared
 * state that gates every transfer method, and Disconnect and Dispose undo them.
 */
using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Messages;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Factory;
using BRIVEVIK_Protobuf;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// The primary constructor stores factoryService in FactoryService. This file uses it for the debug
/// settings, the broker and the device library that maps a version to its block templates.
/// </summary>
public class DeviceModel(IFactoryService factoryService) : ObservableObject, IDisposable
{
    #region --- Fields ---

    /// <summary>
    /// Set once by Dispose(bool), so CloseContext runs at most once even if Dispose is called
    /// repeatedly.
    /// </summary>
    private bool _disposed = false;
    private DeviceContextModel? _context = null;

    private BelrofenVersion _belrofenVersion = BelrofenVersion.Undefined;
    private bool _isModified = false;

    private ISupplier.Types _interface = ISupplier.Types.None;
    private bool _isAvailable = false;
    private bool _isAlreadyInUse = false;
    private bool _isSupported = false;
    private bool _isConnected = false;

    private Modes _mode = Modes.Undetermined;
    private SessionModel? _session = null;
    private SessionState _belrofenSessionState = SessionState.Undefined;

    private string _belrofenGuid = string.Empty;
    private string _articleNumber = string.Empty;
    private string _serialNumber = string.Empty;
    private string _deviceType = string.Empty;
    /// <summary>
    /// Nullable, unlike the other text fields, because the Name setter accepts null; the getter
    /// treats null and empty the same.
    /// </summary>
    private string? _name = string.Empty;
    private string _deviceTypeCode = string.Empty;
    private string _fileName = string.Empty;
    /// <summary>
    /// Starts empty; CreateContext throws on an empty collection because the SignalTypes template
    /// is the first one it requires.
    /// </summary>
    private BlockTemplatesCollection _deviceBlockTemplates = [];
    private string _hardwareRevision = string.Empty;
    private string _port = string.Empty;

    #endregion

    #region --- Protperties ---

    /// <summary>
    /// Written only by Connect, so it records whether the last connect attempt asked for live-value
    /// subscriptions.
    /// </summary>
    public bool WithSubscriptions { get; private set; } = false;
    public IFactoryService FactoryService { get; private set; } = factoryService;

    public DeviceContextModel? Context { get => _context; set => SetProperty(ref _context, value); }

    public string BelrofenGuid { get => _belrofenGuid; set => SetProperty(ref _belrofenGuid, value); }

    public BelrofenVersion BelrofenVersion { get => _belrofenVersion; set => SetProperty(ref _belrofenVersion, value); }

    public string ArticleNumber { get => _articleNumber; set => SetProperty(ref _articleNumber, value); }

    public string SerialNumber { get => _serialNumber; set => SetProperty(ref _serialNumber, value); }

    public string DeviceType { get => _deviceType; set => SetProperty(ref _deviceType, value); }

    /// <summary>
    /// Falls back to DeviceType when no name is set: with _name "" and DeviceType "Sensor" the
    /// getter returns "Sensor". Setting null or "" restores the fallback.
    /// </summary>
    public string? Name { get => string.IsNullOrEmpty(_name) ? DeviceType : _name; set => SetProperty(ref _name, value); }

    public string DeviceTypeCode { get => _deviceTypeCode; set => SetProperty(ref _deviceTypeCode, value); }

    /// <summary>
    /// The JsonIgnore members here and below are runtime state; System.Text.Json leaves them out
    /// when the model is serialized.
    /// </summary>
    [JsonIgnore]
    public string FileName { get => _fileName; set => SetProperty(ref _fileName, value); }
    
    [JsonIgnore]
    public bool IsModified { get => _isModified; set => SetProperty(ref _isModified, value); }
    
    [JsonIgnore]
    public BlockTemplatesCollection DeviceBlockTemplates { get => _deviceBlockTemplates; set => SetProperty(ref _deviceBlockTemplates, value); }
    
    public string HardwareRevision { get => _hardwareRevision; set => SetProperty(ref _hardwareRevision, value); }

    public string Port { get => _port; set => SetProperty(ref _port, value); }
    
    [JsonIgnore]
    public ISupplier.Types Interface { get => _interface; set => SetProperty(ref _interface, value); }
    
    public bool IsAvailable { get => _isAvailable; set => SetProperty(ref _isAvailable, value); }

    public bool IsAlreadyInUse { get => _isAlreadyInUse; set => SetProperty(ref _isAlreadyInUse, value); }

    public bool IsSupported { get => _isSupported; set => SetProperty(ref _isSupported, value); }

    public bool IsConnected { get => _isConnected; set => SetProperty(ref _isConnected, value); }

    [JsonIgnore]
    public Modes Mode { get => _mode; set => SetProperty(ref _mode, value); }

    [JsonIgnore]
    public SessionModel? Session { get => _session; set => SetProperty(ref _session, value); }
    
    [JsonIgnore]
    public SessionState BelrofenSessionState { get => _belrofenSessionState; set => SetProperty(ref _belrofenSessionState, value); }

    #endregion


    #region --- Enums

    /// <summary>
    /// Each member is a separate bit, so presets combine: Standard | Calibration is 0x09, and
    /// CompleteTransmit then sends the calibration block and the standard group.
    /// </summary>
    [Flags]
    public enum TransmitPresets : int
    {
        None = 0x0,
        Standard = 0x1,
        Configuration = 0x2,
        Statistic = 0x4,
        Calibration = 0x08,
        FactoryCalibration = 0x10
    }

    #endregion

    #region --- IDisposible -------------------------------------------------

    /// <summary>
    /// The finalizer passes false, which skips CloseContext, so the context is disposed only by an
    /// explicit Dispose call.
    /// </summary>
    ~DeviceModel() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        // After an explicit dispose the finalizer has nothing left to do, so it is taken off the
        // finalization queue.
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// With disposing false only the flag is set; managed objects such as the context are not
    /// touched from the finalizer path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
            return;

        if (disposing)
        {
            CloseContext();
        }

        _disposed = true;
    }

    #endregion

    #region --- Delegates ---

    public delegate void DeviceHandler(DeviceModel device);

    #endregion


    #region --- Methoden ----------------------------------------------------

    /// <summary>
    /// Does nothing without a context. The session start is tried only when the device is available
    /// and a session exists. The boolean passed to Start is true unless the PingDisabled debug flag
    /// is set. If the start fails and the device is not in use, no exception is raised and
    /// IsConnected stays false, so callers must check it.
    /// </summary>
    public async Task Connect(bool withSubscriptions = false)
    {
        WithSubscriptions = withSubscriptions;

        if (Context is not null)
        {
            if (IsAvailable && Session is not null && await Session.Start(!FactoryService.SettingsService.Debug.HasFlag(Services.Settings.ISettingsService.DebugFlags.PingDisabled)) is true)
            {
                // Must be set before CompleteRetrieve and CompleteSubscribe, since both do nothing
                // while IsConnected is false.
                IsConnected = true;

                await CompleteRetrieve();

                if (WithSubscriptions is true)
                    await CompleteSubscribe();

                WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Connected, this));
            }
            else if (IsAlreadyInUse is true)
            {
                // Thrown before the interface preparation below, so a refused connection leaves
                // the context's allocated interfaces and selected channel as they were.
                throw new UnauthorizedAccessException();
            }

            // Runs after both a successful connect and a silent failure, and selects channel 1 in
            // either case.
            Context.PrepareAllocatedInterfaces();
            Context.SelectedChannelId = 1;
        }
    }

    /// <summary>
    /// The session is stopped before it is disposed and then cleared, so a later Connect needs a
    /// new CreateSession. The broker dismissal and the Disconnected message happen even when there
    /// was no session or connection.
    /// </summary>
    public async Task Disconnect()
    {
        if (Session is not null)
        {
            await Session.Stop();
            Session.Dispose();
            Session = null;
        }

        FactoryService.Broker.Dismiss(this);

        if (IsConnected is true)
        {
            IsConnected = false;
        }

        WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Disconnected, this));
    }

    /// <summary>
    /// Disposes and clears the context, so repeated calls are no-ops. Connect, CompleteRetrieve and
    /// CompleteSubscribe then do nothing, and CompleteTransmit throws.
    /// </summary>
    public void CloseContext()
    {
        if (Context is not null)
        {
            Context.Dispose();
            Context = null;
        }
    }

    /// <summary>
    /// Builds a new context from DeviceBlockTemplates. SignalTypes, Device, DeviceAlert and
    /// Configuration templates are required. Statistics, Calibration, Channel and Applications
    /// templates are optional. A missing required template throws InvalidConfigurationException,
    /// and the partly built context stays assigned to Context.
    /// </summary>
    public void CreateContext()
    {
        Context = new(this);

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.SignalTypes, out BlockTemplateModel? signalTypesBlockTemplate) is true)
        {
            Context.SignalTypes = SignalTypesCollection.Create(signalTypesBlockTemplate.Filename);
        }
        else
            throw new InvalidConfigurationException("Missing SignalTypes definitions!");

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Device, out BlockTemplateModel? deviceBlockTemplate) is true)
        {
            // The context's channel id comes from the device template, set before the device block
            // is created.
            Context.ChannelId = deviceBlockTemplate.ChannelId;
            if (DeviceBlockModel.Create(deviceBlockTemplate, this) is DeviceBlockModel deviceBlock)
            {
                Context.Blocks.Add(deviceBlockTemplate.Alias, deviceBlock);
            }
        }
        else
            throw new InvalidConfigurationException("Missing device block definition!");

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.DeviceAlert, out BlockTemplateModel? deviceAlertBlockTemplate) is true)
        {
            if (DeviceAlertBlockModel.Create(deviceAlertBlockTemplate, this) is DeviceAlertBlockModel deviceAlertBlock)
            {
                Context.Blocks.Add(deviceAlertBlockTemplate.Alias, deviceAlertBlock);
            }
        }
        else
            throw new InvalidConfigurationException("Missing device alert block definition!");

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Configuration, out BlockTemplateModel? configurationBlockTemplate) is true)
        {
            if (ConfigurationBlockModel.Create(configurationBlockTemplate, this) is ConfigurationBlockModel configurationBlock)
            {
                Context.Blocks.Add(configurationBlockTemplate.Alias, configurationBlock);
            }

            // The channel template is only looked at inside the configuration branch, so channels
            // are prepared only when a configuration template exists.
            if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Channel, out BlockTemplateModel? channelBlockTemplate))
            {
                Context.Channels.Prepare(channelBlockTemplate);
            }
        }
        else
            throw new InvalidConfigurationException("Missing configuration block definition!");

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Statistics, out BlockTemplateModel? statisticBlockTemplate) is true)
        {
            if (StatisticsBlockModel.Create(statisticBlockTemplate, this) is StatisticsBlockModel statisticBlock)
            {
                Context.Blocks.Add(statisticBlockTemplate.Alias, statisticBlock);
            }
        }

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Calibration, out BlockTemplateModel ? calibrationBlockTemplate) is true)
        {
            if (CalibrationBlockModel.Create(calibrationBlockTemplate, this) is CalibrationBlockModel calibrationBlock)
            {
                Context.Blocks.Add(calibrationBlockTemplate.Alias, calibrationBlock);
            }

            // A second, separate block is built from the same calibration template and stored
            // under the FactoryCalibration alias. The two instances are retrieved, transmitted and
            // exported independently.
            if (CalibrationBlockModel.Create(calibrationBlockTemplate, this) is CalibrationBlockModel factoryCalibrationBlock)
            {
                Context.Blocks.Add(FunctionBlockAliases.FactoryCalibration, factoryCalibrationBlock);
            }
        }

        // Runs after the configuration block exists, the same step CompleteRetrieve and
        // FromFilePackage repeat after configuration values change.
        Context.PrepareInterfaces();

        if (DeviceBlockTemplates.TryGet(FunctionBlockAliases.Applications, out BlockTemplatesCollection? applications) is true)
        {
            Context.Applications.Create(applications, this);
        }

        // Runs last, once every block is in Context.Blocks. For each block both parameter sets get
        // bindings, then callbacks, then have unavailable entries removed.
        foreach (var (key, blockModel) in Context.Blocks)
        {
            blockModel.Parameters.PrepareBindings();
            blockModel.Parameters.PrepareCallbacks();
            blockModel.Parameters.RemoveUnavailable();

            blockModel.VirtualParameters.PrepareBindings();
            blockModel.VirtualParameters.PrepareCallbacks();
            blockModel.VirtualParameters.RemoveUnavailable();
        }
    }
    

    /// <summary>
    /// Binds a new session to this device; Connect requires it, and Disconnect disposes and clears
    /// it.
    /// </summary>
    public void CreateSession()
    {
        Session = new(this);
    }

    
    
    /// <summary>
    /// Adds one encrypted item per block, each tagged with its item type, file path name and the
    /// device's version, hardware revision, serial, article number and type code. Configuration,
    /// Device, DeviceAlert, Statistics, Calibration and FactoryCalibration blocks are all required
    /// here. A context built without statistics or calibration templates therefore makes this
    /// method throw InvalidConfigurationException, as does a missing context.
    /// </summary>
    public async Task<FilePackageModel> ToFilePackage(FilePackageModel.Types type = FilePackageModel.Types.Parameter)
    {
        FilePackageModel fileBundle = new(DeviceType, type);

        if (Context is not null)
        {
            // Read once, so every item in the package carries the same version.
            BelrofenVersion belrofenVersion = BelrofenVersion;

            if (Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationModel) is true)
            {
                fileBundle.Add(await configurationModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.Configuration), PackageItem.Types.Configuration, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            if (Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? deviceModel) is true)
            {
                fileBundle.Add(await deviceModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.Device), PackageItem.Types.Device, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            if (Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? deviceAlertModel) is true)
            {
                fileBundle.Add(await deviceAlertModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.DeviceAlert), PackageItem.Types.DeviceAlert, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            if (Context.Blocks.TryGet(FunctionBlockAliases.Statistics, out StatisticsBlockModel? statisticsModel) is true)
            {
                fileBundle.Add(await statisticsModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.Statistic), PackageItem.Types.Statistic, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            if (Context is not null && Context.Blocks.TryGet(FunctionBlockAliases.Calibration, out CalibrationBlockModel? calibrationModel) is true)
            {
                fileBundle.Add(await calibrationModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.Calibration), PackageItem.Types.Calibration, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            if (Context is not null && Context.Blocks.TryGet(FunctionBlockAliases.FactoryCalibration, out CalibrationBlockModel? factoryCalibrationModel) is true)
            {
                fileBundle.Add(await factoryCalibrationModel.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.FactoryCalibration), PackageItem.Types.FactoryCalibration, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
            else
                throw new InvalidConfigurationException();

            // Channels are always added last, with no template check.
            if (Context is not null)
            {
                fileBundle.Add(await Context.Channels.ToEncrypted(), FilePackageModel.CreateFilePathName(PackageItem.Types.Channels), PackageItem.Types.Channels, belrofenVersion, HardwareRevision, SerialNumber, ArticleNumber, DeviceTypeCode);
            }
        }
        else
            throw new InvalidConfigurationException();

        return fileBundle;
    }



    /// <summary>
    /// Items whose type appears in without are skipped. When Configuration is skipped, the existing
    /// context is reused: the method returns silently if there is none, and throws if the package
    /// is for another device type. Otherwise the configuration item rebuilds the device from the
    /// package. The remaining items are then written into matching blocks.
    /// </summary>
    public async Task FromFilePackage(FilePackageModel filePackage, params PackageItem.Types[] without)
    {
        if (without.Contains(PackageItem.Types.Configuration))
        {
            if (Context == null)
                return;
        }

        // Only Parameter and Product packages are accepted; any other package type throws.
        if (filePackage.Type is not FilePackageModel.Types.Parameter and not FilePackageModel.Types.Product)
            throw new InvalidPackageFileException();

        if (without.Contains(PackageItem.Types.Configuration))
        {
            if (DeviceType.Equals(filePackage.DeviceType) is false)
                throw new InvalidPackageFileException();
        }

        // A package without a path leaves FileName empty.
        FileName = filePackage.PackageFilePathName ?? string.Empty;

        // True whenever Configuration is not in without; the Length check is a shortcut for the
        // empty case.
        if (without.Length == 0 || without.Contains(PackageItem.Types.Configuration) is false)
        {
            if (filePackage.TryGet(PackageItem.Types.Configuration, out PackageItem? item) is true)
            {
                // The template set is looked up by the version stored in the configuration item.
                // An unknown version means this program is older than the device firmware, so it
                // throws JalnenexNeedsUpdateException.
                if (FactoryService.DeviceLibrary.TryGet(item.Version, out var collection) is true)
                {
                    // The identity fields come from the package and its configuration item, so
                    // after loading the model describes the device that produced the file.
                    DeviceType = filePackage.DeviceType;
                    DeviceTypeCode = item.DeviceTypeCode;
                    ArticleNumber = item.ArticleNumber;
                    BelrofenVersion = item.Version;
                    SerialNumber = item.SerialNumber;
                    HardwareRevision = item.HardwareRevision;
                    // Copies the library's templates into a new BlockTemplatesCollection for this
                    // device.
                    DeviceBlockTemplates = [.. collection];
                    IsSupported = true;

                    // Replaces the context with one built from the new templates, and throws if
                    // they lack a required block.
                    CreateContext();

                    // fixes jump after connect/info/paste
                    if (Context is not null && Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock1) is true)
                    {
                        // The item's data is read from the stream returned by Deflate, which the
                        // using block disposes.
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            // Unlike the other items, the configuration data is applied without
                            // comparing block Ids.
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);
                            memoryStream.Close();

                            if (jsonBlock is not null)
                            {
                                configurationBlock1.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }

                            // Interfaces are prepared again because they depend on the
                            // configuration values just loaded.
                            Context.PrepareInterfaces();
                        }

                        Context.SelectedChannelId = 1;
                    }
                }
                else
                    throw new JalnenexNeedsUpdateException();
            }
            else
                throw new InvalidConfigurationException();
        }
        else if (Context is null)
            throw new InvalidConfigurationException();

        if (Context is not null)
        {
            if (without.Length == 0 || without.Contains(PackageItem.Types.Device) is false)
            {
                // Items other than configuration are looked up with this device passed to TryGet.
                if (filePackage.TryGet(PackageItem.Types.Device, this, out PackageItem? item) is true)
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? deviceBlock) is true)
                    {
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);

                            // Data whose block Id differs from the local block is ignored without
                            // an error; the same rule holds for the alert, statistics and
                            // calibration items below.
                            if (jsonBlock is not null && deviceBlock.Id == jsonBlock.Id)
                            {
                                deviceBlock.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }
                            memoryStream.Close();
                        }
                    }
                }
            }

            if (without.Length == 0 || without.Contains(PackageItem.Types.DeviceAlert) is false)
            {
                if (filePackage.TryGet(PackageItem.Types.DeviceAlert, this, out PackageItem? item) is true)
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? deviceAlertBlock) is true)
                    {
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);
                            if (jsonBlock is not null && deviceAlertBlock.Id == jsonBlock.Id)
                            {
                                deviceAlertBlock.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }
                            memoryStream.Close();
                        }
                    }
                }
            }

            if (without.Length == 0 || without.Contains(PackageItem.Types.Statistic) is false)
            {
                if (filePackage.TryGet(PackageItem.Types.Statistic, this, out PackageItem? item) is true)
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Statistics, out StatisticsBlockModel? statisticBlock) is true)
                    {
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);

                            if (jsonBlock is not null && statisticBlock.Id == jsonBlock.Id)
                            {
                                statisticBlock.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }
                            memoryStream.Close();
                        }
                    }
                }
            }

            if (without.Length == 0 || without.Contains(PackageItem.Types.Calibration) is false)
            {
                if (filePackage.TryGet(PackageItem.Types.Calibration, this, out PackageItem? item) is true)
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Calibration, out CalibrationBlockModel? calibrationBlock) is true)
                    {
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);

                            if (jsonBlock is not null && calibrationBlock.Id == jsonBlock.Id)
                            {
                                calibrationBlock.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }
                            memoryStream.Close();
                        }
                    }
                }
            }

            if (without.Length == 0 || without.Contains(PackageItem.Types.FactoryCalibration) is false)
            {
                if (filePackage.TryGet(PackageItem.Types.FactoryCalibration, this, out PackageItem? item) is true)
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.FactoryCalibration, out CalibrationBlockModel? factoryCalibrationBlock) is true)
                    {
                        using (var memoryStream = await filePackage.Deflate(item))
                        {
                            JsonBlockModel? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonBlockSimplyfiedModel);
                            if (jsonBlock is not null && factoryCalibrationBlock.Id == jsonBlock.Id)
                            {
                                factoryCalibrationBlock.Parameters.UpdateFrom(jsonBlock.Parameters);
                            }
                            memoryStream.Close();
                        }
                    }
                }
            }

            // Each channel in the file is matched to a local channel by Id. Its own parameters are
            // applied first, then each function block found by Id. Unknown channel or function
            // block Ids are skipped.
            if (without.Length == 0 || without.Contains(PackageItem.Types.Channels) is false)
            {
                if (filePackage.TryGet(PackageItem.Types.Channels, this, out PackageItem? item) is true)
                {
                    using (var memoryStream = await filePackage.Deflate(item))
                    {
                        JsonChannelsCollection? jsonBlock = JsonSerializer.Deserialize(memoryStream, SerializationContext.Default.JsonChannelsCollection);

                        if (jsonBlock is not null)
                        {
                            foreach (JsonChannelModel jsonChannelBlock in jsonBlock.Channels)
                            {
                                if (Context.Channels.TryGetValue(jsonChannelBlock.Id, out ChannelModel? channel) is true)
                                {
                                    channel.Parameters.UpdateFrom(jsonChannelBlock.Parameters);

                                    foreach (JsonBlockModel jsonFunctionBlock in jsonChannelBlock.FunctionBlocks)
                                    {
                                        if (channel.FunctionBlocks.TryGetValue(jsonFunctionBlock.Id, out FunctionBlockModel? functionBlock))
                                        {
                                            functionBlock.Parameters.UpdateFrom(jsonFunctionBlock.Parameters);
                                        }
                                    }
                                }
                            }
                        }

                        memoryStream.Close();
                    }
                }
            }

            // After any import the allocated interfaces are rebuilt and the context is marked
            // editable.
            Context.PrepareAllocatedInterfaces();
            Context.IsEditable = true;
        }
    }

    /// <summary>
    /// Reads values from the device into every existing block. It returns without a context and
    /// does nothing while disconnected. Configuration is read first and interfaces are prepared
    /// right after it, then the device, alert, statistics and calibration blocks, then all
    /// channels.
    /// </summary>
    public async Task CompleteRetrieve()
    {
        if (Context is null)
            return;

        if (IsConnected)
        {
            if (Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) is true)
            {
                await configurationBlock.Parameters.Retrieve();
                Context.PrepareInterfaces();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? deviceBlock) is true)
            {
                await deviceBlock.Parameters.Retrieve();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? deviceAlertBlock) is true)
            {
                await deviceAlertBlock.Parameters.Retrieve();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.Statistics, out StatisticsBlockModel? statisticsBlock) is true)
            {
                await statisticsBlock.Parameters.Retrieve();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.Calibration, out CalibrationBlockModel? calibrationBlock) is true)
            {
                await calibrationBlock.Parameters.Retrieve();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.FactoryCalibration, out CalibrationBlockModel? factoryCalibrationBlock) is true)
            {
                // Only the factory calibration block is retrieved with true, which separates it
                // from the ordinary calibration block built from the same template.
                await factoryCalibrationBlock.Parameters.Retrieve(true);
            }

            await Context.Channels.Retrieve();
        }
    }

    /// <summary>
    /// Unlike CompleteRetrieve, a missing context throws here; while disconnected nothing is sent.
    /// For example, Standard | Calibration (0x09) has no Configuration or Statistic bit, so no user
    /// switch happens. The calibration block is sent, then the standard group.
    /// </summary>
    public async Task CompleteTransmit(TransmitPresets preset = TransmitPresets.Standard)
    {
        if (Context is null)
            throw new Exception();

        if (IsConnected)
        {
            try
            {
                // One user switch covers both the configuration and the statistics transfer, and
                // it is skipped when there is no session.
                if ((preset & (TransmitPresets.Configuration | TransmitPresets.Statistic)) != 0 && Session is not null)
                {
                    await Session.SwitchUser();
                }

                if (preset.HasFlag(TransmitPresets.Configuration))
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) is true)
                    {
                        await configurationBlock.Parameters.Transmit();
                    }
                }

                if (preset.HasFlag(TransmitPresets.Statistic))
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Statistics, out StatisticsBlockModel? statisticsBlock) is true)
                    {
                        await statisticsBlock.Parameters.Transmit();
                    }
                }

                if (preset.HasFlag(TransmitPresets.FactoryCalibration))
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.FactoryCalibration, out CalibrationBlockModel? factoryCalibration) is true)
                    {
                        await factoryCalibration.Parameters.Transmit();
                    }
                }

                if (preset.HasFlag(TransmitPresets.Calibration))
                {
                    if (Context.Blocks.TryGet(FunctionBlockAliases.Calibration, out CalibrationBlockModel? calibrationBlock) is true)
                    {
                        await calibrationBlock.Parameters.Transmit();
                    }
                }

                if (preset.HasFlag(TransmitPresets.Standard))
                {
                    // The device, alert and channel parameters go between a start and an end
                    // request. If one of them throws, the end request is never sent.
                    await this.ProtobufResponseAsync(new Request().Prepared(RequestTypes.StartParameterFileTransfer), true, true);

                    if (Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? deviceBlock) is true)
                    {
                        await deviceBlock.Parameters.Transmit();
                    }

                    if (Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? deviceAlertBlock) is true)
                    {
                        await deviceAlertBlock.Parameters.Transmit();
                    }

                    await Context.Channels.Transmit();

                    await this.ProtobufResponseAsync(new Request().Prepared(RequestTypes.EndParameterFileTransfer), true, true);
                }
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(e.Message);
            }
        }
    }

    /// <summary>
    /// Resets alerts for the currently selected channel only; nothing is sent while disconnected or
    /// without a context.
    /// </summary>
    public async Task ResetAlerts()
    {
        if (IsConnected)
        {
            if (Context is not null)
            {
                await this.ProtobufResponseAsync(new Request().Prepared(RequestTypes.ResetAlerts, null, null, 0, Context.SelectedChannelId), true, true);
            }
        }
    }

    /// <summary>
    /// When connected the device restores its own factory parameters. Offline, the context is
    /// rebuilt from DeviceBlockTemplates, which drops any values loaded or edited in the old one.
    /// </summary>
    public async Task RestoreFactoryParameters()
    {
        if (IsConnected)
        {
            await this.ProtobufResponseAsync(new Request().Prepared(RequestTypes.RestoreFactoryParameters), true, true);
        }
        else
        {
            CloseContext();
            CreateContext();
        }
    }

    /// <summary>
    /// Connect calls this after CompleteRetrieve when subscriptions are requested. It subscribes
    /// the live values of the device and alert blocks, then of all channels, and only while
    /// connected with a context.
    /// </summary>
    public async Task CompleteSubscribe()
    {
        if (Context is null)
            return;

        if (IsConnected)
        {
            if (Context.Blocks.TryGet(FunctionBlockAliases.Device, out DeviceBlockModel? deviceBlock) is true)
            {
                await deviceBlock.LiveValues.Subscribe();
            }

            if (Context.Blocks.TryGet(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? deviceAlertBlock) is true)
            {
                await deviceAlertBlock.LiveValues.Subscribe();
            }

            await Context.Channels.Subscribe();
        }
    }

    #endregion

    #region --- Enums

    public enum Modes
    {
        Undetermined,
        Belrofen,
        Bootloader
    }

    #endregion

    #region --- Enums

    public enum Messages : int
    {
        Loading,
        Loaded,
        Connecting,
        Connected
    }

    #endregion

}
