/*
 * Windows implementation of the factory service that keeps the device list in step with USB
 * hot-plugging, checks a remote address for a newer app version and resolves suppliers by
 * interface type. The constructor starts two WMI watchers, one for arrivals and one for removals.
 * Each handler unhooks and stops its watcher, posts work to the main thread and then starts a
 * fresh watcher. Arrival work re-runs RefreshDevices, which adds unlisted devices from two USB
 * queries. Removal work gathers the ids still reported by the same two queries and hands them to
 * Devices.RemoveUnidentifiable, while product loading is left to the initialization service.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Management;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Win32;
using LANTAREL.Extensions;
using GARRIRIA.Extensions;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Messages;
using GARRIRIA.Models.Supplier;
using GARRIRIA.Services.Initialization;
using GARRIRIA.Services.Settings;
using GARRIRIA.Services.Factory;

namespace LANTAREL.Services.Factory
{
    internal class FactoryService : FactoryServiceBase
    {
        /// <summary>
        /// The current arrival watcher; every arrival event replaces it with a new instance from
        /// StartArrivalWatcher.
        /// </summary>
        private ManagementEventWatcher? _arrival;
        /// <summary>
        /// The current removal watcher, replaced on each removal event in the same way.
        /// </summary>
        private ManagementEventWatcher? _removal;

        private enum EventType
        {
            Insertion = 0,
            Removal = 1
        }

        /// <summary>
        /// The watchers start before the constructor returns, so hot-plug events are caught from
        /// construction on; RefreshProducts is only queued with the initialization service at
        /// medium priority, not run here.
        /// </summary>
        public FactoryService(ISettingsService settingsService, IInitializationService initializationService, ILogger<FactoryService> logger) : base(settingsService, initializationService, logger)
        {
            StartArrivalWatcher();
            StartRemovalWatcher();

            initializationService.Add(IInitializationService.Priorities.Medium, RefreshProducts);
        }

        public override async Task RefreshProducts()
        {
            // Resolves to the roaming ApplicationData folder plus BRIVEVIK\Products.
            await Products.Populate(this, Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "BRIVEVIK", "Products"));
        }

        public override async Task CheckForUpdatesAsync()
        {
            using HttpClient httpClient = new HttpClient();

            // Sends a user agent of the form BRIVEVIK/<app version> (<manufacturer> <OS version>;
            // <platform>).
            httpClient.DefaultRequestHeaders.UserAgent.ParseAdd(string.Format("BRIVEVIK/{0} ({1} {2}; {3})", App.GetAppVersion(), DeviceInfo.Manufacturer, DeviceInfo.Version, DeviceInfo.Platform));
            // A three-second limit makes an unreachable address fail quickly instead of waiting
            // out HttpClient's much longer default timeout.
            httpClient.Timeout = TimeSpan.FromSeconds(3);

            // Every failure here ends in the catch and is only logged by its message: a timeout,
            // an HTTP error, malformed JSON, or a null result whose .Value throws.
            try
            {
                string response = await httpClient.GetStringAsync(SettingsService.UpdateAddress);
                JsonJalnenexUpdateInformation? jsonJalnenexUpdateInformation = JsonSerializer.Deserialize(response, SerializationContext.Default.JsonJalnenexUpdateInformation);

                // Only a strictly newer latest version sends the message; when the versions are
                // equal nothing is sent.
                if (App.GetAppVersion() < jsonJalnenexUpdateInformation!.Value.LatestVersion)
                {
                    WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.UpdateAvailable, jsonJalnenexUpdateInformation!));
                }
            }
            catch (Exception exception)
            {
                Logger.LogError(exception.Message);
            }
        }
        /// <summary>
        /// Only the serial port has a supplier; every other type yields null and false.
        /// </summary>
        public override bool TryGet(ISupplier.Types type, [NotNullWhen(true)] out SupplierModel? supplier)
        {
            // The result also counts as absent when the provider yields no SerialPortSupplier,
            // because the return value is a plain null check.
            supplier = type switch
            {
                ISupplier.Types.SerialPort => ServiceProvider.GetService<SerialPortSupplier>(),
                _ => null,
            };

            return supplier is not null;
        }
        /// <summary>
        /// Only adds devices whose id is not already listed, so existing entries are left as they
        /// are. Devices from the first query run their application and those from the
        /// second their bootloader.
        /// </summary>
        public override Task RefreshDevices()
        {
            USB usb = new USB();

            foreach (KeyValuePair<string, string> device in usb.GetDevices("36C3", "0010"))
            {
                // The key of each entry gives the GUID that serves as the device identity and the
                // lookup key in Devices; the value gives the COM port.
                string belrofen = device.Key.GrepUsbHardwareGuid();

                if (!Devices.TryGet(belrofen, out DeviceModel? deviceModel))
                {
                    // Each new device is a fresh DeviceModel from the service provider, filled in
                    // before it is added.
                    deviceModel = ServiceProvider.GetService<DeviceModel>();
                    deviceModel.Name = string.Empty;
                    deviceModel.BelrofenGuid = belrofen;
                    deviceModel.Interface = ISupplier.Types.SerialPort;
                    deviceModel.Mode = DeviceModel.Modes.Belrofen;
                    deviceModel.IsAvailable = true;
                    deviceModel.Port = device.Value.GrepComPort();

                    Devices.Add(deviceModel);
                }
            }

            // Same as the loop above, but marked Bootloader; the first loop has already added its
            // ids, so an id returned by both queries keeps Belrofen mode.
            foreach (KeyValuePair<string, string> device in usb.GetDevices("36C3", "0001"))
            {
                string belrofen = device.Key.GrepUsbHardwareGuid();

                if (!Devices.TryGet(belrofen, out DeviceModel? deviceModel))
                {
                    deviceModel = ServiceProvider.GetService<DeviceModel>();
                    deviceModel.Name = string.Empty;
                    deviceModel.BelrofenGuid = belrofen;
                    deviceModel.Interface = ISupplier.Types.SerialPort;
                    deviceModel.Mode = DeviceModel.Modes.Bootloader;
                    deviceModel.IsAvailable = true;
                    deviceModel.Port = device.Value.GrepComPort();

                    Devices.Add(deviceModel);
                }
            }

            // All work here is synchronous, so a completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// A ManagementException is only logged, and arrivals then go unwatched until this method
        /// runs again.
        /// </summary>
        private void StartArrivalWatcher()
        {
            try
            {
                WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 2");
                _arrival = new ManagementEventWatcher(query);
                _arrival.EventArrived += new EventArrivedEventHandler(OnArrivalEventHandler);
                _arrival.Start();
            }
            catch (ManagementException exception)
            {
                Logger.LogError(exception.Message);
            }
        }
        /// <summary>
        /// Mirrors StartArrivalWatcher for removal events, with the same log-only failure handling.
        /// </summary>
        private void StartRemovalWatcher()
        {
            try
            {
                WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent WHERE EventType = 3");
                _removal = new ManagementEventWatcher(query);
                _removal.EventArrived += new EventArrivedEventHandler(OnRemovalEventHandler);
                _removal.Start();
            }
            catch (ManagementException exception)
            {
                Logger.LogError(exception.Message);
            }
        }
        /// <summary>
        /// The posted refresh is not awaited, so the new watcher at the end starts before the
        /// refresh has run.
        /// </summary>
        private void OnArrivalEventHandler(object sender, EventArrivedEventArgs e)
        {
            if (_arrival is not null)
            {
                // Removing a newly built delegate works because delegates compare equal by target
                // and method.
                _arrival.EventArrived -= new EventArrivedEventHandler(OnArrivalEventHandler);
            }
            _arrival?.Stop();

            _ = MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Enumeration waits 250 ms inside the main-thread callback, and RefreshDevices
                // only adds, so an arrival never drops existing entries.
                await Task.Delay(250);
                await RefreshDevices();
            });

            StartArrivalWatcher();
        }
        private void OnRemovalEventHandler(object sender, EventArrivedEventArgs e)
        {
            if (_removal is not null)
            {
                _removal.EventArrived -= new EventArrivedEventHandler(OnRemovalEventHandler);
            }
            _removal?.Stop();

            _ = MainThread.InvokeOnMainThreadAsync(async () =>
            {
                // Ids from both queries go into one list with no duplicate check.
                List<string> present = new List<string>();

                USB usb = new USB();

                foreach (KeyValuePair<string, string> device in usb.GetDevices("36C3", "0010"))
                {
                    string belrofen = device.Key.GrepUsbHardwareGuid();

                    present.Add(belrofen);
                }

                foreach (KeyValuePair<string, string> device in usb.GetDevices("36C3", "0001"))
                {
                    string belrofen = device.Key.GrepUsbHardwareGuid();

                    present.Add(belrofen);
                }

                // The gathered ids are the only input to RemoveUnidentifiable; when nothing is
                // attached, an empty list is passed.
                await Devices.RemoveUnidentifiable(present);
            });

            // The watcher restarts once the removal work is posted, not once that work finishes.
            StartRemovalWatcher();
        }
    }
}
