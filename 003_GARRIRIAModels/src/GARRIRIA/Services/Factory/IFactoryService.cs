/*
 * Central service contract giving access to settings, logging, collected errors, the broker, the
 * device library, products, devices and firmware updates, plus asynchronous refreshes and an
 * update check.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Settings;

namespace GARRIRIA.Services.Factory;

public interface IFactoryService
{
    public ISettingsService SettingsService { get; }
    public ILogger<IFactoryService> Logger { get; }
    public ErrorsCollection Errors { get; }
    
    public BrokerModel Broker { get; }
    
    public DeviceLibraryCollection DeviceLibrary { get; }
    public ProductsCollection Products { get; }
    public DevicesCollection Devices { get; }
    public FirmwareUpdateController FirmwareUpdates { get; }
    
    Task RefreshDevices();
    Task RefreshProducts();
    Task CheckForUpdatesAsync();
    /// <summary>
    /// NotNullWhen(true) lets callers use supplier without a null check after a true result.
    /// </summary>
    bool TryGet(ISupplier.Types type, [NotNullWhen(true)] out SupplierModel supplier);
}
