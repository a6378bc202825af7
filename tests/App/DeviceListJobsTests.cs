/*
 * Drives the device list through the navigation commands and checks the models the factory lists
 * and what the page shows. Each test plugs in its own test device under a fresh serial, waits for
 * it to be listed and unplugs it at the end, so the next test starts from an empty list. Results
 * are polled with EventuallyAsync, because identification and hot-plug handling finish after the
 * command returns. The card test sends the same select message a row tap sends and reads the
 * labels and visible buttons of the info card.
 */
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Services.Factory;
using LANTAREL;
using LANTAREL.Controls;
using LANTAREL.Models.Messages;
using LANTAREL.Views;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The device list with stand-in devices plugged in: listing, refresh, hot-plug and the card.
/// </summary>
[Collection(HostCollection.Name)]
public class DeviceListJobsTests(HostFixture fixture)
{
    private IFactoryService Factory => fixture.Factory;

    /// <summary>
    /// Polls until a supported model with that serial is or is not in the factory's list, as listed
    /// asks; it returns false after the fixture's ten-second limit.
    /// </summary>
    private Task<bool> ListedAsync(string serial, bool listed = true) => fixture.EventuallyAsync(() => Factory.Devices.Any(d => d.BelrofenGuid == serial && d.IsSupported) == listed);

    [Fact]
    public async Task SelectDevice_ListsTheIdentifiedDevice_OrTheEmptyText()
    {
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);
        var view = Assert.IsType<SelectDeviceView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
        // The list must be empty, which holds only if every earlier test unplugged its devices.
        // The message lists serial and port of each leftover model to show which one remained.
        Assert.True(await fixture.EventuallyAsync(() => Factory.Devices.Count == 0), string.Join(",", Factory.Devices.Select(d => d.BelrofenGuid + d.Port)));
        // If the empty view is not a ContentView, the label texts fall back to an empty array and
        // the Contains check fails.
        Assert.Contains(AppResources.no_devices_connected, await fixture.OnUiAsync(() => Find<CollectionView>(view).Single().EmptyView is ContentView empty ? Find<Label>(empty).Select(l => l.Text).ToArray() : []));

        var device = fixture.PlugIn("LIST0001");
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);

        Assert.True(await ListedAsync("LIST0001"));
        var listed = await fixture.OnUiAsync(() => Find<CollectionView>((View)fixture.Model.ContentArea.Content).Single().ItemsSource.Cast<DeviceModel>().Single(d => d.BelrofenGuid == "LIST0001"));
        // Name and session state come from the device data that PlugIn reads from device.json;
        // only the serial and version are overridden there.
        Assert.Equal(("Pump station", "1.0.0", SessionState.Ok, device.Port), (listed.Name, listed.BelrofenVersion.ToString(), listed.BelrofenSessionState, listed.Port));
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task RefreshDevices_ClearsAndListsAgain()
    {
        var device = fixture.PlugIn("REFR0001");
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);
        Assert.True(await ListedAsync("REFR0001"));
        var before = await fixture.OnUiAsync(() => Factory.Devices.Single(d => d.BelrofenGuid == "REFR0001"));

        await fixture.SendAsync(NavigationControl.Commands.RefreshDevices);

        // Reference inequality with the model from before proves the refresh dropped the old model
        // and built a new one, instead of keeping it.
        Assert.True(await fixture.EventuallyAsync(() => Factory.Devices.Any(d => d.BelrofenGuid == "REFR0001" && d != before && d.IsSupported)));
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task HotPlug_AddsAPluggedDevice_AndRemovesAnUnpluggedOne()
    {
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);

        var device = fixture.PlugIn("PLUG0001");
        Assert.True(await ListedAsync("PLUG0001"));

        await fixture.UnplugAsync(device);
        // All is also true on an empty list, so this holds once every model with that serial is
        // gone.
        Assert.True(await fixture.EventuallyAsync(() => Factory.Devices.All(d => d.BelrofenGuid != "PLUG0001")));
    }

    [Fact]
    public async Task SelectingADevice_ShowsItsCard_OrTheNoticeForAnUnsupportedVersion()
    {
        var device = fixture.PlugIn("CARD0001");
        // Version 2.0.0 is newer than the program supports, so this device gets listed but is not
        // usable.
        var newer = fixture.PlugIn("CARD0002", "2.0.0");
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);
        Assert.True(await ListedAsync("CARD0001"));
        // Unlike ListedAsync, this check does not require IsSupported, since the newer device
        // never becomes supported.
        Assert.True(await fixture.EventuallyAsync(() => Factory.Devices.Any(d => d.BelrofenGuid == "CARD0002")));

        async Task<string[]> CardAsync(string serial)
        {
            // Sends the message a row tap sends, so the info card is shown for the chosen model.
            await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.DeviceSelect, Factory.Devices.Single(d => d.BelrofenGuid == serial))));
            await fixture.SettleAsync();
            return await fixture.OnUiAsync(() =>
            {
                Assert.True(fixture.Model.WidgetsArea.TryGet(typeof(DeviceInfoView), out DeviceInfoView card));
                // Only visible buttons count, so the card's texts reflect which actions the device
                // offers.
                return Find<Label>(card).Select(l => l.Text).Concat(Find<ButtonControl>(card).Where(b => b.IsVisible).Select(b => b.Text)).ToArray();
            });
        }

        var card = await CardAsync("CARD0001");
        // Assert.Subset checks that every expected text appears on the card; the card may hold
        // other texts as well.
        Assert.Subset(card.ToHashSet(), new[] { "1000-0001", "SIM0001", "1.0.0", "S100A", AppResources.connect, AppResources.import_file }.ToHashSet());
        Assert.Contains(AppResources.device_only_usable_after_jalnenex_update, await CardAsync("CARD0002"));
        await fixture.UnplugAsync(device);
        await fixture.UnplugAsync(newer);
    }
}
