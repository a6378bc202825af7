using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;
using LANTAREL;
using LANTAREL.Controls;
using LANTAREL.Controls.Gui;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Models.Messages;
using GARRIRIA.Models.Broker;
using LANTAREL.Views;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The jobs on a connected stand-in device, each driven the way its control does it.
/// </summary>
[Collection(HostCollection.Name)]
public class OnlineJobsTests(HostFixture fixture)
{
    private static IEnumerable<T> Find<T>(IVisualTreeElement element)
        => element.GetVisualChildren().SelectMany(child => (child is T found ? [found] : Enumerable.Empty<T>()).Concat(Find<T>(child)));

    private Task<View> ContentAsync() => fixture.OnUiAsync(() => (View)fixture.Model.ContentArea.Content);

    private Task<T[]> InContentAsync<T>() => fixture.OnUiAsync(() => Find<T>((View)fixture.Model.ContentArea.Content).ToArray());

    private async Task GuiAsync(GuiModelBase.ControlTypes type, object? payload)
    {
        await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(type, payload)));
        await fixture.SettleAsync();
    }

    private async Task DisconnectAsync(Stubs.Device.StandInDevice device)
    {
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task Connect_ReadsSubscribesAndShowsTheOnlineDevice()
    {
        var (device, model) = await fixture.ConnectAsync("ON0001");

        Assert.Equal("Left", (string)model.Context!.Channels[1].Parameters[1].Value);
        Assert.Equal(NavigationControl.Levels.OnlineDeviceOpened, await fixture.OnUiAsync(() => fixture.Model.NavigationArea.Level));
        var diagram = await fixture.OnUiAsync(() => Find<FunctionBlockControl>((View)fixture.Model.DiagramPresenter.Content).Select(f => f.FunctionBlock.Id).ToArray());
        Assert.Equal([10u, 11u], diagram);
        Assert.Equal(model, await fixture.OnUiAsync(() => fixture.Model.HeaderArea.Device));
        var voltage = ((DeviceBlockModel)model.Context.Blocks[FunctionBlockAliases.Device]).LiveValues[1];
        Assert.True(await fixture.EventuallyAsync(() => voltage.Value.ToUint() > 20000));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task Disconnect_ClosesTheSessionAndReturnsToTheDeviceList()
    {
        var (device, model) = await fixture.ConnectAsync("ON0002");

        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);

        Assert.True(await fixture.EventuallyAsync(() => !model.IsConnected && fixture.Model.ContentArea.Content is SelectDeviceView));
        Assert.Equal(NavigationControl.Levels.SelectDevice, await fixture.OnUiAsync(() => fixture.Model.NavigationArea.Level));
        Assert.Null(model.Session);
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task WriteProtection_IsLiftedOnlyAfterConfirmation()
    {
        var (device, model) = await fixture.ConnectAsync("ON0003");
        fixture.Answers.Enqueue("no");

        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.False(model.Context!.IsEditable);
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.True(model.Context.IsEditable);
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        Assert.True((await InContentAsync<TextInputControl>()).Single().IsEnabled);
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.False(model.Context.IsEditable);
        Assert.False((await InContentAsync<TextInputControl>()).Single().IsEnabled);
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task ChannelTab_ShowsThatChannelsDiagram_OrNoApplication()
    {
        var (device, model) = await fixture.ConnectAsync("ON0004");

        await GuiAsync(GuiModelBase.ControlTypes.SelectChannel, 2u);

        Assert.Equal(2u, model.Context!.SelectedChannelId);
        var texts = await fixture.OnUiAsync(() => Find<Label>((View)fixture.Model.DiagramPresenter.Content).Select(l => l.Text).ToArray());
        Assert.Contains(AppResources.no_application_in_the_channel, texts);
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task Editors_OpenForFunctionBlocksChannelsAndDeviceBlocks_AndClose()
    {
        var (device, model) = await fixture.ConnectAsync("ON0005");
        var channel = model.Context!.Channels[1];

        async Task<BlockModelBase> EditorAsync() => await fixture.OnUiAsync(() => ((BlockEditorView)fixture.Model.ContentArea.Content).FunctionBlock);

        await GuiAsync(GuiModelBase.ControlTypes.FunctionBlock, channel.FunctionBlocks[10]);
        Assert.Equal(channel.FunctionBlocks[10], await EditorAsync());
        Assert.NotEmpty(await InContentAsync<SelectInterfaceControl>());
        await GuiAsync(GuiModelBase.ControlTypes.BlockEditor, channel);
        Assert.Equal(channel, await EditorAsync());
        await GuiAsync(GuiModelBase.ControlTypes.BlockEditor, channel.FunctionBlocks[12]);
        Assert.NotEmpty(await InContentAsync<SwitchControl>());
        foreach (var (command, block) in new[] { (NavigationControl.Commands.OpenDeviceBlock, FunctionBlockAliases.Device), (NavigationControl.Commands.OpenDeviceAlertBlock, FunctionBlockAliases.DeviceAlert), (NavigationControl.Commands.OpenStatisticBlock, FunctionBlockAliases.Statistics), (NavigationControl.Commands.OpenCalibrationBlock, FunctionBlockAliases.Calibration) })
        {
            await fixture.SendAsync(command);
            Assert.Equal(model.Context.Blocks[block], await EditorAsync());
        }

        await fixture.SendAsync(NavigationControl.Commands.CloseBlockEditor);
        Assert.IsType<BlankView>(await ContentAsync());
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task DeviceAlerts_AreListed_AndResetByTheDevice()
    {
        var (device, model) = await fixture.ConnectAsync("ON0006");
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceAlertBlock);
        var list = (await InContentAsync<AlertsListControl>()).Single();
        IEnumerable<object> Alerts() => Find<CollectionView>(list).Single().ItemsSource.Cast<object>();
        Assert.True(await fixture.EventuallyAsync(() => Alerts().Select(a => a.GetType().GetProperty("Name")!.GetValue(a)).SequenceEqual([AppResources.alerts_device_temperature])));

        await GuiAsync(GuiModelBase.ControlTypes.ResetAlerts, null);

        Assert.True(await fixture.EventuallyAsync(() => !Alerts().Any()));
        Assert.Contains(AppResources.no_alerts_active, await fixture.OnUiAsync(() => Find<Label>((View)Find<CollectionView>(list).Single().EmptyView).Select(l => l.Text).ToArray()));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task FactoryReset_RestoresTheDeviceAndDisconnects()
    {
        var (device, model) = await fixture.ConnectAsync("ON0007");
        Assert.True(await await fixture.OnUiAsync(() => model.Context!.Blocks[FunctionBlockAliases.Device].Parameters[1].Transmit(0, new Value("Renamed"))));
        Assert.Equal("Renamed", device.Read(0, 2, 1));

        await GuiAsync(GuiModelBase.ControlTypes.RestoreFactoryParameters, null);

        Assert.True(await fixture.EventuallyAsync(() => !model.IsConnected && fixture.Model.ContentArea.Content is SelectDeviceView));
        Assert.Equal("Pump station", device.Read(0, 2, 1));
        await fixture.UnplugAsync(device);
    }
}
