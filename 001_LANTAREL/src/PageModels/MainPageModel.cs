/*
 * Drives the main window: it owns the presenters for the diagram and content areas, the header,
 * navigation, widgets and help views, and their column widths, and swaps them in response to
 * messages from the weak-reference messenger. RegisterHandlers must be called before any handler
 * runs; each handler moves to the main thread and then changes views, sets the navigation level or
 * calls into the current DeviceModel. Device, Product and Block hold the shared selection. Opening
 * a device, whether connected, built from a product or loaded from a backup file, sets Device,
 * shows an ApplicationView and sends ContextChanging and then Connected. Disconnecting, closing a
 * backup and Cleanup take that state down again, and most view swaps call DisposeChildViews on the
 * old content first.
 */
using System;
using System.Collections.Generic;
using LANTAREL.Extensions;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.ComponentModel;
using LANTAREL.Controls;
using LANTAREL.Views;
using LANTAREL.Models.Messages;
using LANTAREL.PageModels.Base;
using GARRIRIA.Models.Factory;
using Microsoft.Maui.ApplicationModel.Communication;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Messages;
using static GARRIRIA.Models.Factory.FirmwareUpdateController;
using GARRIRIA.Models.Factory.Base;
using CommunityToolkit.Mvvm.Input;
using System.IO;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Services.Settings;
using GARRIRIA.Services.Factory;
using CommunityToolkit.Maui.Storage;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Json;

namespace LANTAREL.PageModels
{
    internal partial class MainPageModel : PageModelBase
    {
        /// <summary>
        /// Address opened in the browser for OpenUpdateWebsite and UpdateAvailable. The
        /// UpdateAvailable branch replaces it with any non-empty UpdateURL from the update
        /// information, so later OpenUpdateWebsite messages open that address instead of the
        /// initial one.
        /// </summary>
        private Uri SoftwareUpdateUrl { get; set; } = new Uri("https://www.bririfen.example/downloads/software/detail/brivevik/latest_version.json");
        /// <summary>
        /// Created in the constructor. The handlers set its Level to choose which navigation items
        /// are offered, and its Device property follows this model's Device through a one-way
        /// binding.
        /// </summary>
        internal NavigationView NavigationArea { get; private set; }
        /// <summary>
        /// HeaderArea.Device holds the device shown in the header. The Disconnected handler
        /// compares the disconnecting device against it to decide whether the open device is the
        /// one going away.
        /// </summary>
        internal HeaderView HeaderArea { get; private set; }
        /// <summary>
        /// The generated DiagramPresenter holds either the splash screen or an ApplicationView
        /// built for the open device.
        /// </summary>
        [ObservableProperty]
        ContentPresenter diagramPresenter = new ContentPresenter();
        /// <summary>
        /// The generated ContentArea hosts the main editor region: the about, preferences, device
        /// or product selection views, a blank view, or a BlockEditorView for one block.
        /// </summary>
        [ObservableProperty]
        ContentPresenter contentArea = new ContentPresenter();
        /// <summary>
        /// Side panel of widgets. TryAdd returns an id that is later passed to Remove, TryGet finds
        /// a widget by type, and Clear drops every widget whenever the open device changes.
        /// </summary>
        public WidgetsView WidgetsArea { get; set; }
        public HelpView HelpArea { get; set; }
        /// <summary>
        /// Column widths of the three side areas in absolute units. Startup sets navigation to 200,
        /// widgets to 300 and help to 0; OpenHelp and CloseHelp switch help between 350 and 0.
        /// </summary>
        [ObservableProperty]
        Microsoft.Maui.GridLength navigationAreaWidth;
        [ObservableProperty]
        Microsoft.Maui.GridLength widgetsAreaWidth;
        [ObservableProperty]
        Microsoft.Maui.GridLength helpAreaWidth;
        /// <summary>
        /// The open device, or null when none is open. Because the property is generated with
        /// change notification, setting it updates NavigationArea through the binding made in the
        /// constructor.
        /// </summary>
        [ObservableProperty]
        DeviceModel device = null;
        /// <summary>
        /// Product picked in the product list. DoCreateFromProduct reads its PathFilename to build
        /// an offline device, and the selection commands reset it to null.
        /// </summary>
        ProductModel Product { get; set; }
        /// <summary>
        /// Block currently shown in the editor. Handlers compare an incoming block with it so the
        /// block already open is not rebuilt. It is set to null when the editor closes or the
        /// channel changes, so that block can be opened again.
        /// </summary>
        BlockModelBase Block { get; set; }
        [ObservableProperty]
        BlockModelBase selectedFunctionBlock = null;
        /// <summary>
        /// Id of the current DeviceInfoView or ProductInfoView widget. A new device or product
        /// selection removes that widget before adding its own, so only one info widget is tracked
        /// at a time.
        /// </summary>
        Guid? CurrentWidgetId { get; set; } = null;
        /// <summary>
        /// Id returned by WidgetsArea.TryAdd when the firmware update widget is added.
        /// </summary>
        Guid? CurrentFirmwareUpdate { get; set; } = null;
        /// <summary>
        /// Builds the startup layout: the splash screen in the diagram area, the about view in the
        /// content area, widgets 300 wide, navigation 200 wide, and a help view that exists but is
        /// hidden with zero width. Views are resolved from the base class ServiceProvider, so
        /// whether a call returns a shared or a new instance depends on how each view is registered
        /// there.
        /// </summary>
        public MainPageModel(ISettingsService settingsService, IFactoryService factoryService, IFileSaver fileSaver) : base(settingsService, factoryService, fileSaver)
        {
            // instantiate areas with default values shown on startup
            HeaderArea = ServiceProvider.GetService<HeaderView>();
            SplashScreenView splashScreenView = ServiceProvider.GetService<SplashScreenView>();
            this.DiagramPresenter.Content = splashScreenView;
            this.ContentArea.Content = ServiceProvider.GetService<AboutView>();
            this.WidgetsArea = ServiceProvider.GetService<WidgetsView>();
            this.WidgetsAreaWidth = new Microsoft.Maui.GridLength(300, Microsoft.Maui.GridUnitType.Absolute);
            NavigationArea = ServiceProvider.GetService<NavigationView>();
            NavigationAreaWidth = new Microsoft.Maui.GridLength(200, Microsoft.Maui.GridUnitType.Absolute);
            // Binds NavigationView.DeviceProperty to Device with a typed lambda and this model as
            // source. OneWay means the navigation view follows Device but never writes back to it.
            NavigationArea.SetBinding(NavigationView.DeviceProperty, static (MainPageModel mpm) => mpm.Device, source: this, mode: Microsoft.Maui.Controls.BindingMode.OneWay);
            // Zero width together with IsVisible false keeps the help column collapsed until
            // OpenHelp makes the view visible and widens the column to 350.
            HelpAreaWidth = new Microsoft.Maui.GridLength(0, Microsoft.Maui.GridUnitType.Absolute);
            this.HelpArea = ServiceProvider.GetService<HelpView>();
            this.HelpArea.IsVisible = false;
        }
        /// <summary>
        /// Logs every firmware update controller state but acts only on UpdateProcessError, which
        /// it shows as an error alert. Other states pass through with the log line only.
        /// </summary>
        private void FirmwareUpdateControllerMessageHandler(object recipient, FirmwareUpdateControllerStateMessage message)
        {
            Logger.LogInformation($"FirmwareUpdateControllerMessageHandler <- {message.Value}");
            switch (message.Value)
            {
                case States.UpdateProcessError:
                    // DisplayAlert must run on the UI thread, so the alert is dispatched there.
                    // When Error is null, the conditional access gives a null message and the
                    // alert shows only its title.
                    MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        // root page exists no matter of an active modal page
                        await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(
                            AppResources.dlg_error, message.Error?.Message, AppResources.close);
                    });
                    break;
            }
        }
        /// <summary>
        /// Handles GUI control messages from the views on the main thread. Each control type checks
        /// the payload type and ignores payloads that do not match. The exceptions are DeviceSelect
        /// and SelectProduct, where a non-matching payload clears Device or Product.
        /// </summary>
        private void GuiControlMessageHandler(object recipient, GuiControlMessage message)
        {
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                switch (message.Value)
                {
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectChannel:
                        if (message.Payload is uint channelId)
                        {
                            // A channel can only be selected when both Device and its Context
                            // exist. Otherwise the message is dropped with no change to the views.
                            if (this.Device != null && this.Device.Context != null)
                            {
                                this.Device.Context.SelectedChannelId = channelId;
                                // On a channel change the editor is replaced by a blank view and
                                // the diagram is rebuilt for the selected channel; clearing Block
                                // lets the closed editor's block be opened again.
                                this.Block = null;
                                // Each presenter's child views are disposed before its content is
                                // replaced, so the old editor and diagram release their children.
                                ContentArea.Content.DisposeChildViews();
                                this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                                DiagramPresenter.Content.DisposeChildViews();
                                // The diagram is created directly with new rather than from the
                                // service provider, for the device whose SelectedChannelId was
                                // just set.
                                this.DiagramPresenter.Content = new ApplicationView() { Device = this.Device };
                            }
                        }
                        break;
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.DeviceSelect:
                        // Removing the previous info widget first keeps a repeated selection from
                        // stacking several info widgets. SelectProduct does the same with the same
                        // stored id.
                        if (CurrentWidgetId.HasValue)
                            WidgetsArea.Remove(CurrentWidgetId.Value);
                        if (message.Payload is DeviceModel device)
                        {
                            this.Device = device;
                            var view = ServiceProvider.GetService<DeviceInfoView>();
                            view.Device = this.Device;
                            // The title is the device name for supported devices and the generic
                            // notice text for unsupported ones. The last argument is false here,
                            // while the allocation list and firmware update widgets pass true.
                            CurrentWidgetId = WidgetsArea.TryAdd(view, Device.IsSupported ? Device.Name : AppResources.notice,false);
                        }
                        else
                            this.Device = null;
                        break;
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectProduct:
                        if (CurrentWidgetId.HasValue)
                            WidgetsArea.Remove(CurrentWidgetId.Value);
                        if (message.Payload is ProductModel product)
                        {
                            this.Product = product;
                            var view = ServiceProvider.GetService<ProductInfoView>();
                            view.Product = this.Product;
                            // The returned id replaces CurrentWidgetId, so the next device or
                            // product selection removes this product widget.
                            CurrentWidgetId = WidgetsArea.TryAdd(view, product.Name,false);
                        }
                        else
                            this.Product = null;
                        break;
                    // FunctionBlock and BlockEditor share one path. A block opens only while a
                    // device is selected and only when it differs from the block already shown, so
                    // sending the same block twice does not rebuild the editor.
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.FunctionBlock:
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.BlockEditor:
                        if (message.Payload is BlockModelBase blockBase && this.Block != blockBase && this.Device != null)
                        {
                            this.Block = blockBase;
                            this.ContentArea.Content.DisposeChildViews();
                            var view = ServiceProvider.GetService<BlockEditorView>();
                            view.Device = this.Device;
                            view.FunctionBlock = this.Block;
                            this.ContentArea.Content = view;
                        }
                        break;
                    // Schema accepts only FunctionBlockModel payloads and then opens the same
                    // BlockEditorView as the cases above. Payloads of any other BlockModelBase
                    // type are ignored here.
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.Schema:
                        if (message.Payload is FunctionBlockModel functionBlock && functionBlock != Block && Device != null)
                        {
                            this.Block = functionBlock;
                             this.ContentArea.Content.DisposeChildViews();
                            var view = ServiceProvider.GetService<BlockEditorView>();
                            view.Device = this.Device;
                            view.FunctionBlock = this.Block;
                            this.ContentArea.Content = view;
                        }
                        break;
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.ResetAlerts:
                        // The reset is awaited inside the main-thread callback. The UI thread
                        // stays free while the device call runs, and the callback resumes
                        // afterwards.
                        if (this.Device != null)
                            await this.Device.ResetAlerts();
                        break;
                    case GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.RestoreFactoryParameters:
                        // Factory reset is offered only for a connected device and runs only after
                        // the user confirms. After the parameters are restored, the device is
                        // disconnected through DoDisconnectDevice.
                        if (this.Device != null && this.Device.IsConnected)
                        {
                            if (await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_factory_reset, AppResources.dlg_factory_reset_description, AppResources.confirm, AppResources.cancel))
                            {
                                await this.Device.RestoreFactoryParameters();
                                await this.DoDisconnectDevice();
                            }
                        }
                        break;
                }
            });
        }
        /// <summary>
        /// Handles a rejected interface selection: a SelectInterface control reporting
        /// ValueNotAllowed with an AllocatedInterfaceModel payload. The allocation list widget is
        /// opened if it is missing, and the rejected interface is marked in it. All other control
        /// and error pairs are ignored.
        /// </summary>
        private void GuiControlErrorMessageHandler(object recipient, GuiControlErrorMessage message)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (message.Value == GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.SelectInterface
                    && message.Error == GARRIRIA.Models.Gui.Base.GuiModelBase.ControlErrors.ValueNotAllowed)
                {
                    if (message.Payload is AllocatedInterfaceModel allocation)
                    {
                        // The widget is looked up by type, so an allocation list that is already
                        // open is reused instead of added a second time. Both branches end by
                        // marking the rejected allocation.
                        if (!WidgetsArea.TryGet<AllocationListView>(typeof(AllocationListView), out AllocationListView allocationListView))
                        {
                            allocationListView = ServiceProvider.GetService<AllocationListView>();
                            // A new list gets the current Device before it is added and before the
                            // rejected interface is marked in it.
                            allocationListView.Device = this.Device;
                            WidgetsArea.TryAdd(allocationListView, AppResources.allocation_list, true);
                            allocationListView.MarkRejectedInterface(allocation);
                        }
                        else
                            allocationListView.MarkRejectedInterface(allocation);
                    }
                }
            });
        }
        /// <summary>
        /// Overrides the base handler for generic messages. Every case runs on the main thread
        /// because it shows a dialog or launches the browser.
        /// </summary>
        protected override void GenericMessageHandler(object recipient, GenericMessage message)
        {
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                switch (message.Value)
                {
                    case GenericMessage.Types.OpenUpdateWebsite:
                        try
                        {
                            // Any exception from opening the browser is shown in an error alert
                            // rather than escaping the main-thread callback.
                            await Browser.Default.OpenAsync(SoftwareUpdateUrl, BrowserLaunchMode.SystemPreferred);
                        }
                        catch (Exception ex)
                        {
                            await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(
                                AppResources.dlg_error, ex.Message, AppResources.cancel);
                        }
                        break;
                    case GenericMessage.Types.UpdateAvailable:
                        if (message.Payload is JsonJalnenexUpdateInformation updateInformation)
                        {
                            // The dialog text receives the newest available version as its first
                            // argument and the running app version as its second. Only a
                            // confirmation leads to opening the download page.
                            if (await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_update_available,
                                string.Format(AppResources.dlg_update_available_description, updateInformation.LatestVersion.ToString(), App.GetAppVersion().ToString()),
                                AppResources.open_download_page, AppResources.cancel))
                            {
                                try
                                {
                                    // An empty or null UpdateURL keeps the current
                                    // SoftwareUpdateUrl. A malformed one makes the Uri constructor
                                    // throw, and the catch below turns that into an error alert.
                                    if (!string.IsNullOrEmpty(updateInformation.UpdateURL))
                                        SoftwareUpdateUrl = new Uri(updateInformation.UpdateURL);
                                    await Browser.Default.OpenAsync(SoftwareUpdateUrl, BrowserLaunchMode.SystemPreferred);
                                }
                                catch (Exception ex)
                                {
                                    await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(
                                        AppResources.dlg_error, ex.Message, AppResources.cancel);
                                }
                            }
                        }
                        break;
                    case GenericMessage.Types.ShowErrorDialog:
                        // Only a string payload is shown. Before the alert, any open device is
                        // closed by sending a NavigationControlMessage that
                        // NavigationControlMessageHandler handles: DisconnectDevice for a
                        // connected device, or CloseDeviceBackup for an offline one.
                        if (message.Payload is string messageString)
                        {
                            if (Device != null)
                            {
                                if (Device.IsConnected)
                                    WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.DisconnectDevice, null));
                                else
                                    WeakReferenceMessenger.Default.Send(new NavigationControlMessage(NavigationControl.Commands.CloseDeviceBackup, null));
                            }
                            await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, messageString, AppResources.cancel);
                        }
                        break;
                }
            });
        }
        /// <summary>
        /// Main dispatcher for navigation commands. Each command either swaps ContentArea and sets
        /// NavigationArea.Level directly, or delegates to one of the Do methods below, which is
        /// awaited on the main thread.
        /// </summary>
        private void NavigationControlMessageHandler(object recipient, NavigationControlMessage message)
        {
            MainThread.InvokeOnMainThreadAsync(async () =>
            {
                switch (message.Value)
                {
                    case NavigationControl.Commands.About:
                        this.NavigationArea.Level = NavigationControl.Levels.About;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<AboutView>();
                        break;
                    case NavigationControl.Commands.Preferences:
                        this.NavigationArea.Level = NavigationControl.Levels.Preferences;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<PreferencesView>();
                        break;
                    // A language change does the same as Preferences: it returns to the
                    // preferences level and sets PreferencesView again.
                    case NavigationControl.Commands.ChangedLanguage:
                        this.NavigationArea.Level = NavigationControl.Levels.Preferences;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<PreferencesView>();
                        break;
                    case NavigationControl.Commands.SelectDevice:
                        this.NavigationArea.Level = NavigationControl.Levels.SelectDevice;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<SelectDeviceView>();
                        // Going to device selection drops both Product and Device and clears all
                        // widgets, so info widgets from the previous selection do not remain.
                        // SelectProduct below does the same.
                        this.Product = null;
                        this.Device = null;
                        this.WidgetsArea.Clear();
                        break;
                    case NavigationControl.Commands.SelectProduct:
                        this.NavigationArea.Level = NavigationControl.Levels.SelectProduct;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<SelectProductView>();
                        this.Product = null;
                        this.Device = null;
                        this.WidgetsArea.Clear();
                        break;
                    case NavigationControl.Commands.RefreshProducts:
                        // The collection is emptied before RefreshProducts runs, so it holds only
                        // the results of this refresh. RefreshDevices below follows the same
                        // pattern.
                        FactoryService.Products.Clear();
                        await this.FactoryService.RefreshProducts();
                        break;
                    case NavigationControl.Commands.CreateProduct:
                        await this.DoCreateFromProduct();
                        break;
                    case NavigationControl.Commands.ConnectDevice:
                        await this.DoConnectDevice();
                        break;
                    case NavigationControl.Commands.DisconnectDevice:
                        await this.DoDisconnectDevice();
                        break;
                    case NavigationControl.Commands.ToggleWriteProtection:
                        await this.DoToggleWriteProtection();
                        break;
                    case NavigationControl.Commands.OpenHelp:
                        // A string payload picks the help page. Any other payload, null included,
                        // falls back to the default page name. The value 350 below converts
                        // implicitly to an absolute GridLength.
                        this.HelpArea.ContextId = message.Payload is string context ? context : "brivevik.html";
                        this.HelpArea.IsVisible = true;
                        this.HelpAreaWidth = 350;
                        break;
                    case NavigationControl.Commands.CloseHelp:
                        this.HelpArea.IsVisible = false;
                        this.HelpAreaWidth = 0;
                        break;
                    case NavigationControl.Commands.CloseBlockEditor:
                        // Clearing Block lets the same block be opened again. With a device open,
                        // the level goes back to the online or offline device level depending on
                        // IsConnected.
                        this.Block = null;
                        if (this.Device != null)
                            NavigationArea.Level = this.Device.IsConnected ?
                                NavigationControl.Levels.OnlineDeviceOpened :
                                NavigationControl.Levels.OfflineDeviceOpened;
                        this.ContentArea.Content.DisposeChildViews();
                        this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                        break;
                    case NavigationControl.Commands.OpenDeviceBlock:
                        this.DoShowDevice();
                        break;
                    case NavigationControl.Commands.OpenDeviceAlertBlock:
                        this.DoShowDeviceAlert();
                        break;
                    case NavigationControl.Commands.AllocationList:
                        // Adds the allocation list for the current device only if none is open. An
                        // existing one is left unchanged and gets no new device.
                        if (!WidgetsArea.TryGet<AllocationListView>(typeof(AllocationListView), out AllocationListView allocationListView))
                        {
                            allocationListView = ServiceProvider.GetService<AllocationListView>();
                            allocationListView.Device = this.Device;
                            WidgetsArea.TryAdd(allocationListView, AppResources.allocation_list, true);
                        }
                        break;
                    case NavigationControl.Commands.StartFirmwareUpdate:
                        await this.DoStartFirmwareUpdate();
                        break;
                    case NavigationControl.Commands.RefreshDevices:
                        FactoryService.Devices.Clear();
                        await this.FactoryService.RefreshDevices();
                        break;
                    case NavigationControl.Commands.LoadDeviceBackup:
                        await this.DoCreateDeviceFromFile();
                        break;
                    case NavigationControl.Commands.SaveDeviceBackup:
                        await this.DoSaveParameterFile();
                        break;
                    case NavigationControl.Commands.CloseDeviceBackup:
                        this.DoCloseDeviceBackup();
                        break;
                    case NavigationControl.Commands.OpenStatisticBlock:
                        this.DoShowStatistic();
                        break;
                    case NavigationControl.Commands.OpenCalibrationBlock:
                        this.DoShowCalibration();
                        break;
                    case NavigationControl.Commands.ImportParameters:
                        await this.DoImportParameters();
                        break;
                }
            });
        }
        /// <summary>
        /// Handles device state messages on the main thread. Only Connected and Disconnected are
        /// acted on.
        /// </summary>
        private void DeviceMessageHandler(object recipient, DeviceMessage message)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                switch (message.Value)
                {
                    case DeviceMessage.Types.Connected:
                        // DoConnectDevice, DoCreateFromProduct and DoCreateDeviceFromFile send
                        // Connected even when Context stayed null. For the open device in that
                        // state, this returns the UI to device selection and drops Device.
                        if (message.Payload is DeviceModel device && this.Device != null && device == this.Device && this.Device.Context == null)
                        {
                            this.HeaderArea.Device = null;
                            this.DiagramPresenter.Content.DisposeChildViews();
                            this.DiagramPresenter.Content = ServiceProvider.GetService<SplashScreenView>();
                            this.NavigationArea.Level = NavigationControl.Levels.SelectDevice;
                            this.ContentArea.Content.DisposeChildViews();
                            this.ContentArea.Content = ServiceProvider.GetService<SelectDeviceView>();
                            this.WidgetsArea.Clear();
                            this.Device = null;
                        }
                        break;
                    // Disconnecting the open device, the one in the header, tears it down; other
                    // devices disconnect after their identification or a firmware update step.
                    // The header goes first, then the views; the context is closed before the
                    // reference is dropped and memory is collected.
                    case DeviceMessage.Types.Disconnected:
                        if (message.Payload is DeviceModel device2 && this.Device != null && device2 == this.HeaderArea.Device)
                        {
                            this.HeaderArea.Device = null;
                            this.DiagramPresenter.Content.DisposeChildViews();
                            this.DiagramPresenter.Content = ServiceProvider.GetService<SplashScreenView>();
                            this.NavigationArea.Level = NavigationControl.Levels.SelectDevice;
                            this.ContentArea.Content.DisposeChildViews();
                            this.ContentArea.Content = ServiceProvider.GetService<SelectDeviceView>();
                            this.WidgetsArea.Clear();
                            this.Device.CloseContext();
                            this.Device = null;
                            // Collecting, waiting for finalizers and collecting again also
                            // reclaims objects that stayed reachable only until their finalizers
                            // had run.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            GC.Collect();
                        }
                        break;
                }
            });
        }
        /// <summary>
        /// Closes the open device's context, if there is one, and clears Device, Product and Block.
        /// With nothing open, the conditional call skips the close and only the fields are reset.
        /// </summary>
        public void Cleanup()
        {
            Device?.CloseContext();
            Device = null;
            Product = null;
            Block = null;
        }
        /// <summary>
        /// Creates a firmware update process for the open device, showing any failure in an error
        /// alert, and then adds a FirmwareUpdateView widget. The widget is added after the if
        /// block, whether or not a process was created.
        /// </summary>
        private async Task DoStartFirmwareUpdate()
        {
            if (Device != null)
            {
                try
                {
                    // The update process is keyed by the device's BelrofenGuid and is given the app
                    // data directory.
                    FactoryService.FirmwareUpdates.CreateUpdateProcess(Device.BelrofenGuid, FileSystem.Current.AppDataDirectory);
                }
                catch (Exception ex)
                {
                    await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, ex.Message, AppResources.cancel);
                }
            }
            FirmwareUpdateView view = ServiceProvider.GetService<FirmwareUpdateView>();
            CurrentFirmwareUpdate = WidgetsArea.TryAdd(view, AppResources.firmware_update, true);
        }
        /// <summary>
        /// Closes an opened backup. The header and diagram are reset first, then the context is
        /// closed and Device, Product and Block are cleared, and finally the UI returns to the
        /// about view with no widgets. It does nothing when no device is open.
        /// </summary>
        private void DoCloseDeviceBackup()
        {
            if (this.Device != null)
            {
                this.HeaderArea.Device = null;
                SplashScreenView splashScreenView = ServiceProvider.GetService<SplashScreenView>();
                DiagramPresenter.Content.DisposeChildViews();
                this.DiagramPresenter.Content = splashScreenView;
                Device.CloseContext();
                this.Device = null;
                this.Product = null;
                this.Block = null;
                NavigationArea.Level = NavigationControl.Levels.About;
                ContentArea.Content.DisposeChildViews();
                this.ContentArea.Content = ServiceProvider.GetService<AboutView>();
                WidgetsArea.Clear();
                // Same collect, wait, collect sequence as the Disconnected handler.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
        /// <summary>
        /// Opens a live connection to the selected Device. ContextChanging is sent before
        /// CreateContext so listeners receive it before the context is created, and then context,
        /// session and Connect(true) run in that order. Nothing happens when no device is selected.
        /// </summary>
        private async Task DoConnectDevice()
        {
            if (this.Device != null)
            {
                try
                {
                    WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.ContextChanging, this.Device));
                    this.Device.CreateContext();
                    this.Device.CreateSession();
                    await this.Device.Connect(true);
                    NavigationArea.Level = NavigationControl.Levels.OnlineDeviceOpened;
                    ContentArea.Content.DisposeChildViews();
                    this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                    DiagramPresenter.Content.DisposeChildViews();
                    // Without a Context no ApplicationView is shown. The Connected message below
                    // then lets DeviceMessageHandler return the UI to device selection.
                    if (this.Device.Context != null)
                    {
                        ApplicationView view = ServiceProvider.GetService<ApplicationView>();
                        view.Device = this.Device;
                        this.DiagramPresenter.Content = view;
                        this.HeaderArea.Device = this.Device;
                    }
                    WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Connected, this.Device));
                    this.WidgetsArea.Clear();
                }
                catch (UnauthorizedAccessException)
                {
                    await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.device_is_already_in_use, AppResources._continue);
                }
            }
        }
        /// <summary>
        /// Only asks the device to disconnect. The UI is not changed here; DeviceMessageHandler
        /// does that when a Disconnected message for the header device arrives.
        /// </summary>
        private async Task DoDisconnectDevice()
        {
            if (this.Device != null)
            {
                await this.Device.Disconnect();
            }
        }
        /// <summary>
        /// Toggles editing of the open context. Turning editing on needs a confirmation in a
        /// dialog, while turning it off does not. Each change sends a ToggleNavigationItem message
        /// carrying the new state for the ToggleWriteProtection item.
        /// </summary>
        private async Task DoToggleWriteProtection()
        {
            if (this.Device != null)
            {
                if (this.Device.Context != null)
                {
                    if (!this.Device.Context.IsEditable)
                    {
                        if (await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_write_protection,
                                AppResources.dlg_write_protection_description, AppResources.confirm, AppResources.cancel))
                        {
                            this.Device.Context.IsEditable = true;
                            WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.ToggleNavigationItem, new NavigationControl.ToggleRecipient() { Command = NavigationControl.Commands.ToggleWriteProtection, State = true }));
                        }
                    }
                    else
                    {
                        this.Device.Context.IsEditable = false;
                        WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.ToggleNavigationItem, new NavigationControl.ToggleRecipient() { Command = NavigationControl.Commands.ToggleWriteProtection, State = false }));
                    }
                }
            }
        }
        /// <summary>
        /// Writes parameters from a picked package into the selected device. The package must
        /// contain parameters for this device and the user must confirm; then a context and session
        /// are created, the device connects, loads the package, transmits with the Standard preset
        /// and disconnects. A cancelled picker returns null and nothing happens.
        /// </summary>
        private async Task DoImportParameters()
        {
            if (Device is not null)
            {
                // Android filters by MIME type and WinUI by the .brivevik extension.
                var file = await FilePicker.PickAsync(new PickOptions
                {
                    PickerTitle = AppResources.select_firmware_package,
                    FileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                    {
                        { DevicePlatform.Android, new string[] { "application/octet-stream" } },
                        { DevicePlatform.WinUI, new string[] { ".brivevik" } },
                    })
                });
                if (file != null)
                {
                    try
                    {
                        // Reading the package and every device step are inside the try. On
                        // failure, the catches disconnect the device if it is still connected
                        // before showing an error alert.
                        FilePackageModel filePackage = FilePackageModel.Create(file.FullPath);
                        if (filePackage.ContainsParametersFor(Device))
                        {
                            if (await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_import_parameters, string.Format(AppResources.dlg_import_parameters_description, Device.DeviceType, Device.Port), AppResources._continue, AppResources.cancel))
                            {
                                Device.CreateContext();
                                Device.CreateSession();
                                await Device.Connect();
                                await Device.FromFilePackage(filePackage);
                                await Device.CompleteTransmit(DeviceModel.TransmitPresets.Standard);
                                await Device.Disconnect();
                                await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_import_parameters, AppResources.dlg_import_parameters_successful, AppResources._continue);
                            }
                        }
                        else
                        {
                            await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.dlg_incompatible_parameter_package, AppResources.cancel);
                        }
                    }
                    catch (JalnenexNeedsUpdateException)
                    {
                        if (Device.IsConnected)
                            await Device.Disconnect();
                        await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.device_only_usable_after_jalnenex_update, AppResources.cancel);
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError(ex.Message);
                        if (Device.IsConnected)
                            await Device.Disconnect();
                        await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.dlg_backup_error_invalid_package, AppResources.cancel);
                    }
                }
            }
        }
        /// <summary>
        /// Builds a parameter package from the open device and passes its stream to the file saver.
        /// The using declaration disposes the stream when the method returns. Building the package
        /// and the stream happens outside the try, so exceptions there leave the method.
        /// </summary>
        private async Task DoSaveParameterFile()
        {
            if (Device is not null)
            {
                FilePackageModel filePackage = await Device.ToFilePackage(FilePackageModel.Types.Parameter);
                using MemoryStream stream = await filePackage.ToMemoryStream();
                try
                {
                    // The device name becomes the suggested file name. For example, "Pump A" gives
                    // "Pump A.brivevik" and "Pump.A" gives "Pump.brivevik".
                    var selectedFilePath = Path.ChangeExtension(Device.Name, ".brivevik");
                    var fileSaverResult = await FileSaver.SaveAsync(selectedFilePath, stream);
                    // EnsureSuccess throws when saving did not succeed, and the catch turns that
                    // into a silent return.
                    fileSaverResult.EnsureSuccess();
                }
                catch // user cancelled etc.
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Builds an offline device from the selected product's package file and shows it like a
        /// connected one, but at the offline level. It returns at once when no product is selected.
        /// Unlike DoCreateDeviceFromFile, FileName is set to an empty string after the package is
        /// loaded.
        /// </summary>
        private async Task DoCreateFromProduct()
        {
            if (this.Product == null)
                return;

            try
            {
                GARRIRIA.Models.Files.FilePackageModel filePackage = GARRIRIA.Models.Files.FilePackageModel.Create(this.Product.PathFilename);
                // Device is set to a new model from the service provider before loading, so the
                // ContextChanging message and any failure handling below refer to this new model.
                this.Device = ServiceProvider.GetService<DeviceModel>();
                WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.ContextChanging, this.Device));
                await this.Device.FromFilePackage(filePackage);
                this.Device.FileName = string.Empty;
                NavigationArea.Level = NavigationControl.Levels.OfflineDeviceOpened;
                this.ContentArea.Content.DisposeChildViews();
                this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                DiagramPresenter.Content.DisposeChildViews();
                if (this.Device.Context != null)
                {
                    ApplicationView view = ServiceProvider.GetService<ApplicationView>();
                    view.Device = this.Device;
                    this.DiagramPresenter.Content = view;
                    this.HeaderArea.Device = this.Device;
                }
                WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Connected, this.Device));
                this.WidgetsArea.Clear();
            }
            catch (JalnenexNeedsUpdateException)
            {
                this.Device?.CloseContext();
                await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.device_only_usable_after_jalnenex_update, AppResources.cancel);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
                this.Device?.CloseContext();
                await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.dlg_backup_error_invalid_package, AppResources.cancel);
            }
        }
        /// <summary>
        /// Same flow as DoCreateFromProduct, but the package comes from a file picker and FileName
        /// is left as loading set it. A cancelled picker returns null and nothing changes.
        /// ContentArea is blanked before loading, so the previous editor is disposed even if
        /// loading fails.
        /// </summary>
        private async Task DoCreateDeviceFromFile()
        {
            var file = await FilePicker.PickAsync(new PickOptions
            {
                PickerTitle = AppResources.select_firmware_package,
                FileTypes = new FilePickerFileType(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new string[] { "application/octet-stream" } },
                    { DevicePlatform.WinUI, new string[] { ".brivevik" } },
                })
            });
            if (file != null)
            {
                this.ContentArea.Content.DisposeChildViews();
                this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                try
                {
                    GARRIRIA.Models.Files.FilePackageModel filePackage = GARRIRIA.Models.Files.FilePackageModel.Create(file.FullPath);
                    this.Device = ServiceProvider.GetService<DeviceModel>();
                    WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.ContextChanging, this.Device));
                    await this.Device.FromFilePackage(filePackage);
                    NavigationArea.Level = NavigationControl.Levels.OfflineDeviceOpened;
                    this.ContentArea.Content.DisposeChildViews();
                    this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                    this.DiagramPresenter.Content.DisposeChildViews();
                    if (this.Device.Context != null)
                    {
                        ApplicationView view = ServiceProvider.GetService<ApplicationView>();
                        view.Device = this.Device;
                        this.DiagramPresenter.Content = view;
                        this.HeaderArea.Device = this.Device;
                    }
                    WeakReferenceMessenger.Default.Send(new DeviceMessage(DeviceMessage.Types.Connected, this.Device));
                    this.WidgetsArea.Clear();
                }
                catch (JalnenexNeedsUpdateException)
                {
                    this.Device?.CloseContext();
                    await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.device_only_usable_after_jalnenex_update, AppResources.cancel);
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex.Message);
                    this.Device?.CloseContext();
                    await Microsoft.Maui.Controls.Application.Current.Windows[0].Page.DisplayAlert(AppResources.dlg_error, AppResources.dlg_backup_error_invalid_package, AppResources.cancel);
                }
            }
        }
        private void DoShowDeviceAlert()
        {
            // Looks up the DeviceAlert block in the open context by its alias. It opens that block
            // in the editor unless it is already shown, and does nothing when there is no device,
            // no context or no such block.
            if (this.Device != null && this.Device.Context != null && this.Device.Context.Blocks.TryGet<DeviceAlertBlockModel>(FunctionBlockAliases.DeviceAlert, out DeviceAlertBlockModel? model))
            {
                if (this.Block != model)
                {
                    this.Block = model;
                    var view = ServiceProvider.GetService<BlockEditorView>();
                    view.Device = this.Device;
                    view.FunctionBlock = this.Block;
                    this.ContentArea.Content = view;
                }
            }
        }
        private void DoShowDevice()
        {
            // Same as DoShowDeviceAlert for the block registered under the Device alias.
            if (this.Device != null && this.Device.Context != null && this.Device.Context.Blocks.TryGet<DeviceBlockModel>(FunctionBlockAliases.Device, out DeviceBlockModel? model))
            {
                if (this.Block != model)
                {
                    this.Block = model;
                    var view = ServiceProvider.GetService<BlockEditorView>();
                    view.Device = this.Device;
                    view.FunctionBlock = this.Block;
                    this.ContentArea.Content = view;
                }
            }
        }
        /// <summary>
        /// Opens the Statistics block in the editor when a device, its context and that block all
        /// exist and the block is not already shown. The old content is disposed and briefly
        /// replaced by a BlankView before the editor is set.
        /// </summary>
        private void DoShowStatistic()
        {
            if (this.Device != null)
            {
                if (this.Device.Context != null)
                {
                    if (this.Device.Context.Blocks.TryGet<StatisticsBlockModel>(FunctionBlockAliases.Statistics, out StatisticsBlockModel? model))
                    {
                        if (this.Block != model)
                        {
                            this.Block = model;
                            this.ContentArea.Content.DisposeChildViews();
                            this.ContentArea.Content = ServiceProvider.GetService<BlankView>();
                            var view = ServiceProvider.GetService<BlockEditorView>();
                            view.Device = this.Device;
                            view.FunctionBlock = model;
                            this.ContentArea.Content = view;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens the Calibration block in the editor under the same conditions as DoShowStatistic,
        /// disposing the old content's child views first but without the intermediate blank view.
        /// </summary>
        private void DoShowCalibration()
        {
            if (this.Device != null)
            {
                if (this.Device.Context != null)
                {
                    if (this.Device.Context.Blocks.TryGet<CalibrationBlockModel>(FunctionBlockAliases.Calibration, out CalibrationBlockModel? model))
                    {
                        if (this.Block != model)
                        {
                            this.Block = model;
                            this.ContentArea.Content.DisposeChildViews();
                            var view = ServiceProvider.GetService<BlockEditorView>();
                            view.Device = this.Device;
                            view.FunctionBlock = model;
                            this.ContentArea.Content = view;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes this model to the five message types it handles here and then calls the base
        /// registration. WeakReferenceMessenger allows each recipient to register a message type
        /// only once, so a second call without UnregisterHandlers in between throws.
        /// </summary>
        public override void RegisterHandlers()
        {
            WeakReferenceMessenger.Default.Register<NavigationControlMessage>(this, NavigationControlMessageHandler);
            WeakReferenceMessenger.Default.Register<GuiControlMessage>(this, GuiControlMessageHandler);
            WeakReferenceMessenger.Default.Register<GuiControlErrorMessage>(this, GuiControlErrorMessageHandler);
            WeakReferenceMessenger.Default.Register<FirmwareUpdateControllerStateMessage>(this, FirmwareUpdateControllerMessageHandler);
            WeakReferenceMessenger.Default.Register<DeviceMessage>(this, DeviceMessageHandler);
            base.RegisterHandlers();
        }
        /// <summary>
        /// Removes the same five subscriptions and then the base ones. The weak-reference messenger
        /// does not keep this model alive, but unregistering stops the handlers from running while
        /// it is still referenced elsewhere.
        /// </summary>
        public override void UnregisterHandlers()
        {
            WeakReferenceMessenger.Default.Unregister<NavigationControlMessage>(this);
            WeakReferenceMessenger.Default.Unregister<GuiControlMessage>(this);
            WeakReferenceMessenger.Default.Unregister<GuiControlErrorMessage>(this);
            WeakReferenceMessenger.Default.Unregister<FirmwareUpdateControllerStateMessage>(this);
            WeakReferenceMessenger.Default.Unregister<DeviceMessage>(this);
            base.UnregisterHandlers();
        }
    }
}
