using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Initialization;
using GARRIRIA.Services.Settings;

namespace LANTAREL.Services.Factory
{
    /// <summary>
    /// Owns what the factory service hands out: the errors, the started broker, the device library
    /// bundled with the model library, the products, the devices and the firmware updates. The
    /// update check runs with the initialization service.
    /// </summary>
    internal abstract class FactoryServiceBase : IFactoryService
    {
        /// <summary>
        /// The device library resource of the model library.
        /// </summary>
        public const string DEVICE_LIBRARY_FILE_NAME = "device_library.json";

        protected FactoryServiceBase(ISettingsService settingsService, IInitializationService initializationService, ILogger<IFactoryService> logger)
        {
            SettingsService = settingsService;
            Logger = logger;
            Errors = [];
            Broker = new BrokerModel(settingsService, this);
            DeviceLibrary = DeviceLibraryCollection.Create(DEVICE_LIBRARY_FILE_NAME);
            Products = [];
            Devices = new DevicesCollection(this);
            FirmwareUpdates = new FirmwareUpdateController(this);

            Broker.Start();
            initializationService.Add(IInitializationService.Priorities.Low, CheckForUpdatesAsync);
        }

        public ISettingsService SettingsService { get; }
        public ILogger<IFactoryService> Logger { get; }
        public ErrorsCollection Errors { get; }
        public BrokerModel Broker { get; }
        public DeviceLibraryCollection DeviceLibrary { get; }
        public ProductsCollection Products { get; }
        public DevicesCollection Devices { get; }
        public FirmwareUpdateController FirmwareUpdates { get; }

        public abstract Task RefreshDevices();
        public abstract Task RefreshProducts();
        public abstract Task CheckForUpdatesAsync();
        public abstract bool TryGet(ISupplier.Types type, [NotNullWhen(true)] out SupplierModel? supplier);
    }
}
