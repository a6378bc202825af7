/*
 * Drives one device, found by its GUID, through a firmware update as a phase state machine that
 * outlasts device restarts. Each run of DoWorkAsync looks up the device and checks the selected
 * firmware package again. On a first run, or after an upload, it picks the phase from the device's
 * state, then carries out the current phase, and each phase method sets the next one. Phases that
 * send a bootloader start or a reset end the run, which disconnects the device and closes its
 * context. The next run starts when a device with the same GUID is added to the devices collection
 * again. Errors go to the report-error callback; the process ends through the finished callback
 * after the temporary backup is deleted.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Smp;
using GARRIRIA.Models.Zephir;
using GARRIRIA.Services.Factory;
using BRIVEVIK_Protobuf;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GARRIRIA.Models.Factory;

public class FirmwareUpdateProcess : ObservableObject, IDisposable
{
    /// <summary>
    /// DoWorkAsync only goes on within the same run into RestoreParameters, VerifyDeviceInfo and
    /// Cleanup, so any other phase set by a method waits for the next run.
    /// </summary>
    public enum Phases
    {
        /// <summary>
        /// Starting phase; the switch in DoWorkAsync has no case for it, so a run that leaves Phase
        /// at Init does no work.
        /// </summary>
        Init,
        BackupDevice,
        StartIntoBootloaderMode,
        RecoverDeliveryCondition,
        /// <summary>
        /// Carried out by RestoreDeviceEssentials, which writes the identity kept in _tmp back to
        /// the device.
        /// </summary>
        RestoreSerialAndHardwareRevision,
        FirmwareUpload,
        RestoreInfoBackup,
        RestoreParameters,
        SaveInfo,
        VerifyDeviceInfo,
        Cleanup,
    }

    /// <summary>
    /// Set by the constructor only to a GUID found in the devices collection; each run uses it to
    /// find the device, and the collection handler uses it to match added devices.
    /// </summary>
    public string Guid { get; init; } = string.Empty;

    /// <summary>
    /// Firmware version of this device's item in the selected package, taken in CheckFiles;
    /// RestoreInfoBackup writes it to the device and VerifyDeviceInfo compares it.
    /// </summary>
    public BelrofenVersion? TargetVersion
    {
        get => _targetVersion;
        private set => SetProperty(ref _targetVersion, value);
    }

    private bool _disposed;
    private string _selectedFirmwarePackage = string.Empty;
    private string _selectedBackupLocation = string.Empty;
    private string _name = string.Empty;
    private readonly IFactoryService _factoryService;
    /// <summary>
    /// Second backup location: BackupDevice saves there when it is non-empty, RestoreInfoBackup
    /// falls back to it, and CleanUp deletes the file from it, while the copy in
    /// SelectedBackupLocation is kept.
    /// </summary>
    private readonly string _backupFilePath;
    private readonly FirmwareUpdateController.ReportErrorCallback _reportErrorCallback;
    private readonly FirmwareUpdateController.FinishedCallback _finishedCallback;
    /// <summary>
    /// Created anew for each run; only the Cleanup case cancels it, which ends the phase loop.
    /// </summary>
    private CancellationTokenSource? _cts;
    private FilePackageModel? _firmwareFilePackage;
    private FilePackageModel? _temporaryUpdatePackage;
    private BelrofenVersion? _version;
    private BelrofenVersion? _targetVersion;
    private Phases _phase;
    private float _percent;
    /// <summary>
    /// Identity captured by RecoverDeliveryCondition; it stays non-null until
    /// RestoreDeviceEssentials has written it back, and the phase selection tests it to tell the
    /// two empty-identity cases apart.
    /// </summary>
    private Device? _tmp;

    public string SelectedFirmwarePackage
    {
        get => _selectedFirmwarePackage;
        set
        {
            SetProperty(ref _selectedFirmwarePackage, value);
            // IsConfigured depends on both selections, so its change is raised whenever either one
            // is set.
            OnPropertyChanged(nameof(IsConfigured));
        }
    }

    public string SelectedBackupLocation
    {
        get => _selectedBackupLocation;
        set
        {
            SetProperty(ref _selectedBackupLocation, value);
            OnPropertyChanged(nameof(IsConfigured));
        }
    }

    public bool IsConfigured => !string.IsNullOrEmpty(SelectedFirmwarePackage) && !string.IsNullOrEmpty(SelectedBackupLocation);

    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }

    public BelrofenVersion? Version
    {
        get => _version;
        set => SetProperty(ref _version, value);
    }

    public Phases Phase
    {
        get => _phase;
        set => SetProperty(ref _phase, value);
    }

    public float Percent
    {
        get => _percent;
        set => SetProperty(ref _percent, value);
    }

    public FirmwareUpdateProcess(string belrofenGuid, string backupFilePath, IFactoryService factoryService,
        FirmwareUpdateController.ReportErrorCallback reportErrorCallback,
        FirmwareUpdateController.FinishedCallback finishedCallback)
    {
        _factoryService = factoryService;
        _backupFilePath = backupFilePath;
        _reportErrorCallback = reportErrorCallback;
        _finishedCallback = finishedCallback;

        // A GUID missing from the collection makes construction throw, so the handler is
        // subscribed only for a device that exists.
        if (_factoryService.Devices.TryGet(belrofenGuid, out var device) == true)
        {
            Guid = belrofenGuid;
            Name = device.DeviceType;

            // Every later run starts from this handler when the device with this GUID is added
            // again; Dispose(true) removes it.
            _factoryService.Devices.CollectionChanged += OnDevicesCollectionChanged;
        }
        else
        {
            throw new Exception($"The device with the GUID {belrofenGuid} was not found in the list of available devices!");
        }
    }

    /// <summary>
    /// Dispose(false) only marks the instance disposed; the handler is removed only by an explicit
    /// Dispose.
    /// </summary>
    ~FirmwareUpdateProcess()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_disposed == true)
        {
            return;
        }

        if (disposing == true)
        {
            _factoryService.Devices.CollectionChanged -= OnDevicesCollectionChanged;
        }

        _disposed = true;
    }

    /// <summary>
    /// Reacts only to additions to a DevicesCollection that contain a DeviceModel with this GUID,
    /// and starts the new run without awaiting it, so the handler returns before the phase work
    /// ends.
    /// </summary>
    private async void OnDevicesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (sender is DevicesCollection && e.Action == NotifyCollectionChangedAction.Add)
        {
            if (e.NewItems?.OfType<DeviceModel>().Any(x => x.BelrofenGuid.Equals(Guid)) == true)
            {
                await Task.Delay(500);
                DoWorkAsync();
            }
        }
    }

    /// <summary>
    /// Runs at the start of every run, so the package is read again each time and a failure here
    /// stops the run before any phase work. Read errors become localized messages: access denied,
    /// file not found, and any other error as an invalid package.
    /// </summary>
    private void CheckFiles(DeviceModel device)
    {
        try
        {
            _firmwareFilePackage = FilePackageModel.Create(SelectedFirmwarePackage);
        }
        catch (UnauthorizedAccessException)
        {
            throw new Exception(CoreResources.err_unauthorized_access);
        }
        catch (FileNotFoundException)
        {
            throw new Exception(CoreResources.err_file_not_found);
        }
        catch
        {
            throw new Exception(CoreResources.err_invalid_file_package);
        }

        // A package that needs a newer client than the highest version the device library knows,
        // for this hardware revision, is refused.
        if (_firmwareFilePackage.RequiresClientUpdate(_factoryService.DeviceLibrary.GetBelrofenVersionMax(), device.HardwareRevision) == true)
        {
            throw new Exception(CoreResources.err_outdated_jalnenex_version);
        }

        // A package without firmware for the device's hardware revision is refused before the
        // device is taken into the bootloader, where nothing could be uploaded.
        if (_firmwareFilePackage!.Type.Equals(FilePackageModel.Types.Firmware) == false || _firmwareFilePackage.TryGet(PackageItem.Types.Firmware, device, out _) == false)
        {
            throw new Exception(CoreResources.err_invalid_file_package);
        }

        // TargetVersion and Version, the device's own, are only taken while the device is
        // operational; in later phases they keep the values from the first call, and
        // RestoreInfoBackup relies on TargetVersion being set.
        if (device.BelrofenSessionState == SessionState.Ok && _firmwareFilePackage.TryGet(PackageItem.Types.Firmware, device, out var result) == true)
        {
            TargetVersion = result!.Version;
            Version = device.BelrofenVersion;
        }
    }

    /// <summary>
    /// Opens a session, switches user and asks the device to start its bootloader, with device
    /// errors not thrown. If the session start or the user switch fails, Phase stays
    /// StartIntoBootloaderMode and the same step is tried in a later run.
    /// </summary>
    private async Task StartIntoBootloader(DeviceModel device)
    {
        device.CreateContext();

        var succeeded = device.Session != null ? await device.Session.Start(true) : false;
        if (succeeded == true)
        {
            succeeded = await device.Session!.SwitchUser();
        }

        if (succeeded == true)
        {
            await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.StartBootloader), ThrowOnErrors: false);

            Phase = Phases.RecoverDeliveryCondition;
        }
    }

    /// <summary>
    /// Reads the running device into a package and saves it, then sends the device to its
    /// bootloader and moves on to FirmwareUpload.
    /// </summary>
    private async Task BackupDevice(DeviceModel device, string filePath)
    {
        device.CreateContext();
        device.CreateSession();

        await device.Connect();

        _temporaryUpdatePackage = await device.ToFilePackage(FilePackageModel.Types.Brivevik);
        // The copy under _backupFilePath is saved before the type change, so it keeps type
        // Brivevik; the copy under filePath, which is SelectedBackupLocation when called from
        // DoWorkAsync, is saved as a Parameter package.
        if (string.IsNullOrEmpty(_backupFilePath) == false)
        {
            await _temporaryUpdatePackage.Save(FilePackageModel.CreateFilePathName(
                PackageItem.Types.Encrypted, _backupFilePath, device.BelrofenGuid));
        }

        _temporaryUpdatePackage!.Type = FilePackageModel.Types.Parameter;
        await _temporaryUpdatePackage.Save(FilePackageModel.CreateFilePathName(
            PackageItem.Types.Encrypted, filePath, device.BelrofenGuid), true);

        await device.Session!.SwitchUser();
        await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.StartBootloader), ThrowOnErrors: false);

        Phase = Phases.FirmwareUpload;
    }

    /// <summary>
    /// Without a package or a firmware item matching the device, nothing is sent and Phase stays
    /// FirmwareUpload.
    /// </summary>
    private async Task FirmwareUpload(DeviceModel device)
    {
        if (_firmwareFilePackage != null && _firmwareFilePackage.TryGet(PackageItem.Types.Firmware, device, out var fileItem) == true)
        {
            using var stream = await _firmwareFilePackage.Deflate(fileItem!);

            Splicer splicer = new(stream, 296);
            splicer.ChunkPostProcessorCallback = async (seq, chunk, offset, chunkCount) =>
            {
                // Each chunk goes out as an image upload frame with its offset, the total length
                // and the SHA-256 from the splicer.
                byte[] cbor = Protocol.CreateCBOR((uint)offset, chunk, 0, (uint)splicer.Length, splicer.GetSHA256(), false);
                // The sequence byte counts down and wraps: seq 0 gives 255, seq 1 gives 254, seq
                // 254 gives 1 and seq 255 gives 255 again, so it is never 0.
                await device.CborResponseAsync<Dummy>(Models.Smp.Frame.Create(Protocol.Groups.IMAGE, Protocol.Operations.Write, Protocol.Commands.IMAGE_UPLOAD, (byte)(255 - (seq % 255)), cbor), true);

                // Progress grows in step with the chunk number: with 200 estimated chunks each
                // chunk adds 0.5, so seq 100 shows 50.
                Percent = (100f / splicer.EstimatedChunks) * seq;
            };
            // After the last chunk it waits a second, reads the image state and resets the device;
            // the RestoreInfoBackup phase set here is taken up by the next run.
            splicer.ChunkFinished = async () =>
            {
                await Task.Delay(1000);
                await device.CborResponseAsync<BootloaderImagesCollection>(Models.Smp.Frame.Create(Protocol.Groups.IMAGE, Protocol.Operations.Read, Protocol.Commands.IMAGE_STATE, 0), true);

                await device.CborResponseAsync<Dummy>(Models.Smp.Frame.Create(Protocol.Groups.OS, Protocol.Operations.Write, Protocol.Commands.OS_RESET, 0), true);

                Phase = Phases.RestoreInfoBackup;
            };
            await splicer.Start();
        }
    }

    /// <summary>
    /// Keeps the device's name, article number, serial number and hardware revision in _tmp before
    /// the reset, so RestoreDeviceEssentials can write them back.
    /// </summary>
    private async Task RecoverDeliveryCondition(DeviceModel device)
    {
        _tmp = new()
        {
            ArticleNumber = device.ArticleNumber,
            SerialNumber = device.SerialNumber,
            HardwareRevisionNumber = device.HardwareRevision,
            Name = device.DeviceType
        };
        await device.CborResponseAsync<Dummy>(Models.Smp.Frame.Create(Protocol.Groups.OS, Protocol.Operations.Write, Protocol.Commands.OS_RESET, 0), true);
        Phase = Phases.RestoreInfoBackup;
    }

    /// <summary>
    /// Does nothing, leaving Phase unchanged, without a context, a configuration block or a
    /// captured identity. Otherwise it sets the configuration parameters from _tmp, transmits them,
    /// saves factory defaults and stops the session. _tmp is cleared only when the session started,
    /// but Phase moves to RestoreParameters either way.
    /// </summary>
    private async Task RestoreDeviceEssentials(DeviceModel device)
    {
        if (device.Context == null)
        {
            return;
        }

        if (device.Context!.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) == true && _tmp != null)
        {
            if (configurationBlock!.Parameters.TryGet(Aliases.Name, out ParameterModel? parameter) == true)
            {
                parameter!.Value = _tmp.Name!;
            }
            if (configurationBlock!.Parameters.TryGet(Aliases.ArticleNumber, out parameter) == true)
            {
                parameter!.Value = _tmp.ArticleNumber!;
            }
            if (configurationBlock!.Parameters.TryGet(Aliases.SerialNumber, out parameter) == true)
            {
                parameter!.Value = _tmp.SerialNumber!;
            }
            if (configurationBlock!.Parameters.TryGet(Aliases.HardwareRevisionNumber, out parameter) == true)
            {
                parameter!.Value = _tmp.HardwareRevisionNumber!;
            }

            var succeeded = device.Session != null ? await device.Session.Start(true) : false;
            if (succeeded == true)
            {
                succeeded = await device.Session!.SwitchUser();
            }

            if (succeeded == true)
            {
                await configurationBlock!.Parameters.Transmit();

                await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.SaveFactoryDefaults), ThrowOnErrors: false);

                await device.Session!.Stop();

                _tmp = null;
            }

            Phase = Phases.RestoreParameters;
        }
    }

    /// <summary>
    /// Looks for the backup under SelectedBackupLocation first, then under _backupFilePath. A
    /// missing file throws before the try, so its own message is reported; any failure inside the
    /// try is reported as InvalidFirmwarePackageException instead.
    /// </summary>
    private async Task RestoreInfoBackup(DeviceModel device)
    {
        var filePathName = FilePackageModel.CreateFilePathName(
            PackageItem.Types.Encrypted, SelectedBackupLocation, device.BelrofenGuid);

        if (File.Exists(filePathName) == false)
        {
            filePathName = FilePackageModel.CreateFilePathName(
                PackageItem.Types.Encrypted, _backupFilePath, device.BelrofenGuid);

            if (File.Exists(filePathName) == false)
            {
                throw new FileNotFoundException();
            }
        }

        try
        {
            var backup = FilePackageModel.Create(filePathName);

            var types = new PackageItem.Types[] { };

            await device.FromFilePackage(backup, types);

            // The session of the earlier run ended with it, so a new one is started here.
            device.CreateSession();
            // Without a context no session is started and the version write is skipped, yet Phase
            // still becomes RestoreParameters.
            var succeeded = device.Context != null && await device.Session!.Start(true);
            if (succeeded == true)
            {
                device.IsConnected = true;
                succeeded = await device.Session!.SwitchUser();
            }

            ConfigurationBlockModel? configurationBlock;
            if (succeeded == true && device.Context!.Blocks.TryGet(FunctionBlockAliases.Configuration, out configurationBlock) == true)
            {
                ParameterModel? parameter;
                if (configurationBlock!.Parameters.TryGet(Aliases.SoftwareVersion, out parameter) == true)
                {
                    // TargetVersion comes from CheckFiles; if it was never set, Value throws and
                    // the catch reports an invalid firmware package.
                    parameter!.Value = TargetVersion!.Value.ToNumericString();
                    await configurationBlock.Parameters.Transmit();

                    StatisticsBlockModel? statisticsBlock;
                    if (device.Context.Blocks.TryGet(FunctionBlockAliases.Statistics, out statisticsBlock) == true)
                    {
                        await statisticsBlock!.Parameters.Transmit();
                    }
                }
            }

            Phase = Phases.RestoreParameters;
        }
        catch 
        { 
            throw new InvalidFirmwarePackageException();
        }
    }

    /// <summary>
    /// Writes the restored device, alert and channel parameters, as an import does.
    /// </summary>
    private async Task RestoreParameters(DeviceModel device)
    {
        await device.CompleteTransmit(DeviceModel.TransmitPresets.Standard);
        Phase = Phases.VerifyDeviceInfo;
    }

    /// <summary>
    /// The device must report the version of the uploaded firmware; one that kept its old image
    /// refused the package. The device then takes that version in place of the backup's.
    /// </summary>
    private void VerifyDeviceInfo(DeviceModel device)
    {
        // A device without a session gives null here, which fails the check whenever TargetVersion
        // is set.
        if (device.Session?.BelrofenVersion != TargetVersion)
        {
            throw new Exception(CoreResources.err_invalid_file_package);
        }

        device.BelrofenVersion = TargetVersion!.Value;

        Phase = Phases.Cleanup;
    }

    /// <summary>
    /// Deletes only the _backupFilePath copy of the backup, then reports the process finished;
    /// DoWorkAsync cancels _cts afterwards to leave the loop.
    /// </summary>
    private void CleanUp(DeviceModel device)
    {
        var filePathName = FilePackageModel.CreateFilePathName(
            PackageItem.Types.Encrypted, _backupFilePath, device.BelrofenGuid);

        if (File.Exists(filePathName) == true)
        {
            File.Delete(filePathName);
        }

        _finishedCallback(this);
    }

    /// <summary>
    /// Handles a running device that reports an unconfigured session: it saves the info parameters,
    /// marks the session Ok and goes on to Cleanup in the same run, without restoring a backup. If
    /// the session cannot be started, Phase stays SaveInfo.
    /// </summary>
    private async Task SaveInfo(DeviceModel device)
    {
        var succeeded = device.Session != null ? await device.Session.Start(true) : false;
        if (succeeded == true)
        {
            succeeded = await device.Session!.SwitchUser();
        }

        if (succeeded == true)
        {
            await device.ProtobufResponseAsync(new Request().Prepared(RequestTypes.SaveInfoParameter), ThrowOnErrors: false);
            device.BelrofenSessionState = SessionState.Ok;

            Phase = Phases.Cleanup;
        }
    }

    /// <summary>
    /// The first four checks apply only while Phase is Init, so the first match decides; the last
    /// one also applies in RestoreInfoBackup and sends an unconfigured running device to SaveInfo.
    /// Example: a running device in state Ok with article, serial and hardware revision set goes to
    /// BackupDevice; with all three empty and nothing in _tmp it goes to StartIntoBootloaderMode.
    /// If nothing matches, Phase stays Init.
    /// </summary>
    private void SetPhaseDependingOnDeviceSituation(DeviceModel device)
    {
        if (Phase == Phases.Init && device.Mode == DeviceModel.Modes.Belrofen &&
            device.BelrofenSessionState == SessionState.Ok &&
            !string.IsNullOrEmpty(device.ArticleNumber) && !string.IsNullOrEmpty(device.SerialNumber) &&
            !string.IsNullOrEmpty(device.HardwareRevision))
        {
            Phase = Phases.BackupDevice;
        }

        if (Phase == Phases.Init && device.Mode == DeviceModel.Modes.Belrofen &&
            string.IsNullOrEmpty(device.ArticleNumber) && string.IsNullOrEmpty(device.SerialNumber) &&
            string.IsNullOrEmpty(device.HardwareRevision) && _tmp == null)
        {
            Phase = Phases.StartIntoBootloaderMode;
        }

        // In bootloader mode with the identity set, the package's firmware version must equal the
        // device's version before the delivery condition is recovered.
        if (Phase == Phases.Init && device.Mode == DeviceModel.Modes.Bootloader &&
            !string.IsNullOrEmpty(device.ArticleNumber) && !string.IsNullOrEmpty(device.SerialNumber) &&
            !string.IsNullOrEmpty(device.HardwareRevision) &&
            _firmwareFilePackage != null && _firmwareFilePackage.TryGet(PackageItem.Types.Firmware, device, out var result) == true &&
            result!.Version == device.BelrofenVersion && _tmp == null)
        {
            Phase = Phases.RecoverDeliveryCondition;
        }

        if (Phase == Phases.Init && device.Mode == DeviceModel.Modes.Belrofen &&
            string.IsNullOrEmpty(device.ArticleNumber) && string.IsNullOrEmpty(device.SerialNumber) &&
            string.IsNullOrEmpty(device.HardwareRevision) && _tmp != null)
        {
            Phase = Phases.RestoreSerialAndHardwareRevision;
        }

        if (Phase == Phases.Init || Phase == Phases.RestoreInfoBackup)
        {
            if (device.Mode == DeviceModel.Modes.Belrofen && device.BelrofenSessionState == SessionState.Unconfigured)
            {
                Phase = Phases.SaveInfo;
            }
        }
    }

    /// <summary>
    /// One run of the update: any exception, from CheckFiles or a phase, goes to the error callback
    /// with its message. The device is disconnected and its context closed in every case, and Phase
    /// is left where it stopped, so a later run resumes there.
    /// </summary>
    public async Task DoWorkAsync()
    {
        var device = _factoryService.Devices.FirstOrDefault(x => x.BelrofenGuid.Equals(Guid));
        if (device == null)
        {
            return;
        }

        _cts = new CancellationTokenSource();

        try
        {
            CheckFiles(device);

            // Only Init and RestoreInfoBackup are checked against the device's state; any other
            // phase is resumed as stored.
            if (Phase == Phases.Init || Phase == Phases.RestoreInfoBackup)
            {
                SetPhaseDependingOnDeviceSituation(device);
            }

            // Phases that need no restart of the device follow one another in the same run.
            do
            {
                switch (Phase)
                {
                    case Phases.BackupDevice:
                        await BackupDevice(device, SelectedBackupLocation);
                        break;

                    case Phases.StartIntoBootloaderMode:
                        await StartIntoBootloader(device);
                        break;

                    case Phases.FirmwareUpload:
                        await FirmwareUpload(device);
                        break;

                    case Phases.RestoreInfoBackup:
                        await RestoreInfoBackup(device);
                        break;

                    case Phases.SaveInfo:
                        await SaveInfo(device);
                        break;

                    case Phases.Cleanup:
                        CleanUp(device);
                        // Cleanup is one of the phases the loop goes on with, so this cancellation
                        // is what ends the run.
                        _cts.Cancel();
                        break;
                    case Phases.RecoverDeliveryCondition:
                        await RecoverDeliveryCondition(device);
                        break;
                    case Phases.RestoreSerialAndHardwareRevision:
                        await RestoreDeviceEssentials(device);
                        break;
                    case Phases.RestoreParameters:
                        await RestoreParameters(device);
                        break;
                    case Phases.VerifyDeviceInfo:
                        VerifyDeviceInfo(device);
                        break;
                }
            }
            while (Phase is Phases.RestoreParameters or Phases.VerifyDeviceInfo or Phases.Cleanup && _cts.IsCancellationRequested == false);
        }
        catch (Exception ex)
        {
            _reportErrorCallback(new ErrorModel() { Message = ex.Message });
        }
        finally
        {
            await device.Disconnect();
            device.CloseContext();
        }
    }

    /// <summary>
    /// Reports the process finished through the same callback as CleanUp; it does not cancel _cts
    /// or delete the backup.
    /// </summary>
    public void Cancel()
    {
        _finishedCallback(this);
    }

    private record Device
    {
        public string? ArticleNumber { get; set; } = string.Empty;
        public string? SerialNumber { get; set; } = string.Empty;
        public string? HardwareRevisionNumber { get; set; } = string.Empty;
        public string? Name { get; set; } = string.Empty;
    }
}
