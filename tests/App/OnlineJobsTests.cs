using BRIVEVIK_Protobuf;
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
using GARRIRIA.Models.Broker.Base;
using LANTAREL.Views;
using Stubs.Device;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The jobs on a connected stand-in device, each driven the way its control does it.
/// </summary>
[Collection(HostCollection.Name)]
public class OnlineJobsTests(HostFixture fixture)
{
    private Task<View> ContentAsync() => fixture.OnUiAsync(() => (View)fixture.Model.ContentArea.Content);

    /// <summary>
    /// Finds controls of type T in the visual tree below the current content area view. The result
    /// is an array, so the UI-thread call returns a finished snapshot and not a lazy query.
    /// </summary>
    private Task<T[]> InContentAsync<T>() => fixture.OnUiAsync(() => Find<T>((View)fixture.Model.ContentArea.Content).ToArray());

    /// <summary>
    /// Sends a GuiControlMessage as a control would, then settles, so the work it queues on the UI
    /// thread has run before the caller checks anything.
    /// </summary>
    private async Task GuiAsync(GuiModelBase.ControlTypes type, object? payload)
    {
        await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(type, payload)));
        await fixture.SettleAsync();
    }

    /// <summary>
    /// Sends the navigation Disconnect command before unplugging the device, so the session is
    /// closed while the device is still there to answer.
    /// </summary>
    private async Task DisconnectAsync(Stubs.Device.StandInDevice device)
    {
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task Connect_ReadsSubscribesAndShowsTheOnlineDevice()
    {
        var (device, model) = await fixture.ConnectAsync("ON0001");

        // The connect step reads the device's parameters into the model, so the seed's value for
        // channel 1, parameter 1 is already there without a new request.
        Assert.Equal("Left", (string)model.Context!.Channels[1].Parameters[1].Value);
        Assert.Equal(NavigationControl.Levels.OnlineDeviceOpened, await fixture.OnUiAsync(() => fixture.Model.NavigationArea.Level));
        var diagram = await fixture.OnUiAsync(() => Find<FunctionBlockControl>((View)fixture.Model.DiagramPresenter.Content).Select(f => f.FunctionBlock.Id).ToArray());
        Assert.Equal([10u, 11u], diagram);
        Assert.Equal(model, await fixture.OnUiAsync(() => fixture.Model.HeaderArea.Device));
        // Live value 1 of the device block is only filled while its subscription delivers updates.
        // Waiting for it to exceed 20000 shows that values arrive after connecting.
        var voltage = ((DeviceBlockModel)model.Context.Blocks[FunctionBlockAliases.Device]).LiveValues[1];
        Assert.True(await fixture.EventuallyAsync(() => voltage.Value.ToUint() > 20000));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task Disconnect_ClosesTheSessionAndReturnsToTheDeviceList()
    {
        var (device, model) = await fixture.ConnectAsync("ON0002");
        // A request sent and still waiting for the device's reply.
        var contractor = fixture.Factory.Broker.Contractors.Single(c => c.Value.Device == model).Key;
        // The order is marked Processing, so it counts as sent and waiting for a reply that never
        // comes.
        var pending = new ProtobufOrder(contractor, new Request().Prepared(RequestTypes.GetParameter, parameterId: 1)) { State = IOrder.States.Processing };
        fixture.Factory.Broker.Inject(pending);

        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);

        Assert.True(await fixture.EventuallyAsync(() => !model.IsConnected && fixture.Model.ContentArea.Content is SelectDeviceView));
        Assert.Equal(NavigationControl.Levels.SelectDevice, await fixture.OnUiAsync(() => fixture.Model.NavigationArea.Level));
        Assert.Null(model.Session);
        // Disconnecting cancels the waiting order. Its task faults with
        // OperationCanceledException, and the five-second limit keeps a hang from blocking the
        // run.
        await Assert.ThrowsAsync<OperationCanceledException>(() => pending.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        // The session is already closed, so the device is only unplugged here.
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task WriteProtection_IsLiftedOnlyAfterConfirmation()
    {
        var (device, model) = await fixture.ConnectAsync("ON0003");
        // The first dialog gets "no", so the first toggle keeps write protection. Later dialogs
        // find the queue empty and are answered yes.
        fixture.Answers.Enqueue("no");

        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.False(model.Context!.IsEditable);
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.True(model.Context.IsEditable);
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        Assert.True((await InContentAsync<TextInputControl>()).Single().IsEnabled);
        // Turning protection back on must also disable the editor that is already open, not only
        // change IsEditable.
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        Assert.False(model.Context.IsEditable);
        Assert.False((await InContentAsync<TextInputControl>()).Single().IsEnabled);
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task ChannelTab_ShowsThatChannelsDiagram_OrNoApplication()
    {
        var (device, model) = await fixture.ConnectAsync("ON0004");
        var block = model.Context!.Channels[1].FunctionBlocks[10];
        // Opens block 10's editor first, so switching channels can be checked with an editor open.
        await GuiAsync(GuiModelBase.ControlTypes.FunctionBlock, block);

        await GuiAsync(GuiModelBase.ControlTypes.SelectChannel, 2u);

        Assert.Equal(2u, model.Context.SelectedChannelId);
        var texts = await fixture.OnUiAsync(() => Find<Label>((View)fixture.Model.DiagramPresenter.Content).Select(l => l.Text).ToArray());
        // Channel 2 of the seed has no application, so its diagram shows only the placeholder
        // label.
        Assert.Contains(AppResources.no_application_in_the_channel, texts);
        await GuiAsync(GuiModelBase.ControlTypes.SelectChannel, 1u);
        await GuiAsync(GuiModelBase.ControlTypes.FunctionBlock, block);
        Assert.Equal(block, await fixture.OnUiAsync(() => (fixture.Model.ContentArea.Content as BlockEditorView)?.FunctionBlock));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task Editors_OpenForFunctionBlocksChannelsAndDeviceBlocks_AndClose()
    {
        var (device, model) = await fixture.ConnectAsync("ON0005");
        var channel = model.Context!.Channels[1];

        // Casts the content to BlockEditorView, so a check fails with a cast error when something
        // other than a block editor is shown.
        async Task<BlockModelBase> EditorAsync() => await fixture.OnUiAsync(() => ((BlockEditorView)fixture.Model.ContentArea.Content).FunctionBlock);

        // The FunctionBlock message, which comes from a tap on a diagram block, and the
        // BlockEditor message both open the block editor. The interface picker shows that block
        // 10's controls were built.
        await GuiAsync(GuiModelBase.ControlTypes.FunctionBlock, channel.FunctionBlocks[10]);
        Assert.Equal(channel.FunctionBlocks[10], await EditorAsync());
        Assert.NotEmpty(await InContentAsync<SelectInterfaceControl>());
        await GuiAsync(GuiModelBase.ControlTypes.BlockEditor, channel);
        Assert.Equal(channel, await EditorAsync());
        await GuiAsync(GuiModelBase.ControlTypes.BlockEditor, channel.FunctionBlocks[12]);
        Assert.NotEmpty(await InContentAsync<SwitchControl>());
        // Each navigation command is paired with the alias of the device-wide block whose editor
        // it should open. The loop ends in the calibration editor, which the measure-point check
        // below relies on.
        foreach (var (command, block) in new[] { (NavigationControl.Commands.OpenDeviceBlock, FunctionBlockAliases.Device), (NavigationControl.Commands.OpenDeviceAlertBlock, FunctionBlockAliases.DeviceAlert), (NavigationControl.Commands.OpenStatisticBlock, FunctionBlockAliases.Statistics), (NavigationControl.Commands.OpenCalibrationBlock, FunctionBlockAliases.Calibration) })
        {
            await fixture.SendAsync(command);
            Assert.Equal(model.Context.Blocks[block], await EditorAsync());
        }
        // A measure point picked in the calibration editor's list is moved with the slider.
        var points = (await InContentAsync<MeasurePointsControl>()).Single();
        // Selection and slider change run in one UI call. The asserts run on the UI thread, and
        // the lambda returns true because OnUiAsync needs a result.
        await fixture.OnUiAsync(() =>
        {
            var list = Find<CollectionView>(points).Single();
            var point = list.ItemsSource.Cast<MeasurePoint>().First();
            list.SelectedItem = point;
            var slider = Find<Slider>(points).Single();
            Assert.True(slider.IsVisible);
            // Setting the slider to 50 should reach the selected point at once: its Percent reads
            // 50 in the same call, with no settling.
            slider.Value = 50;
            Assert.Equal(50u, point.Percent);
            return true;
        });

        await fixture.SendAsync(NavigationControl.Commands.CloseBlockEditor);
        // Closing the editor leaves a BlankView, not the previous editor.
        Assert.IsType<BlankView>(await ContentAsync());
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task DeviceAlerts_AreListed_AndResetByTheDevice()
    {
        var (device, model) = await fixture.ConnectAsync("ON0006");
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceAlertBlock);
        var list = (await InContentAsync<AlertsListControl>()).Single();
        // Reads the alert list's items again on each call, because EventuallyAsync polls it. Name
        // is read through reflection, so the test needs no access to the item type.
        IEnumerable<object> Alerts() => Find<CollectionView>(list).Single().ItemsSource.Cast<object>();
        Assert.True(await fixture.EventuallyAsync(() => Alerts().Select(a => a.GetType().GetProperty("Name")!.GetValue(a)).SequenceEqual([AppResources.alerts_device_temperature])));

        await GuiAsync(GuiModelBase.ControlTypes.ResetAlerts, null);

        Assert.True(await fixture.EventuallyAsync(() => !Alerts().Any()));
        // With no alerts, the list's EmptyView shows the no-alerts text.
        Assert.Contains(AppResources.no_alerts_active, await fixture.OnUiAsync(() => Find<Label>((View)Find<CollectionView>(list).Single().EmptyView).Select(l => l.Text).ToArray()));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task FactoryReset_RestoresTheDeviceAndDisconnects()
    {
        var (device, model) = await fixture.ConnectAsync("ON0007");
        // OnUiAsync returns the Transmit task itself, so the outer await waits for the UI call and
        // the inner one for the device's answer to the write.
        Assert.True(await await fixture.OnUiAsync(() => model.Context!.Blocks[FunctionBlockAliases.Device].Parameters[1].Transmit(0, new Value("Renamed"))));
        Assert.Equal("Renamed", device.Read(0, 2, 1));

        await GuiAsync(GuiModelBase.ControlTypes.RestoreFactoryParameters, null);

        Assert.True(await fixture.EventuallyAsync(() => !model.IsConnected && fixture.Model.ContentArea.Content is SelectDeviceView));
        // A factory reset puts the seed value "Pump station" back into the device name that was
        // written above, and the app disconnects.
        Assert.Equal("Pump station", device.Read(0, 2, 1));
        await fixture.UnplugAsync(device);
    }

    private async Task<T> EditorControlAsync<T>(object block) where T : View
    {
        await GuiAsync(GuiModelBase.ControlTypes.BlockEditor, block);
        // Returns the first control of type T in the editor. First throws when the editor has no
        // such control.
        return (await InContentAsync<T>()).First();
    }

    private Task PickAsync(View control, string label)
        => fixture.OnUiAsync(() =>
        {
            var picker = Find<Picker>(control).Single();
            // Chooses the item whose ToString equals the label. An unknown label gives IndexOf -1,
            // which clears the selection instead of failing.
            picker.SelectedIndex = picker.ItemsSource.Cast<object>().Select(item => item.ToString()).ToList().IndexOf(label);
            return true;
        });

    [Fact]
    public async Task Edits_AreWrittenToTheDevice_AndRefusedValuesStay()
    {
        // The device refuses to switch channel 1 on again once it is off.
        var seed = StandInDevice.ReadSeed(Path.Combine(AppContext.BaseDirectory, "device.json"));
        // Copies the seed with Maximum 0 on channel 1, block 12, parameter 1, so the device
        // accepts 0 for it but refuses 1.
        var limited = seed.Parameters.Select(p => (p.Channel, p.FunctionBlock, p.Id) == (1u, 12u, 1u) ? p with { Maximum = 0 } : p).ToList();
        // Passes the device that was started, so ConnectAsync does not plug in one with the
        // default seed.
        var (device, model) = await fixture.ConnectAsync("ON0008", StandInDevice.Start(seed with { Serial = "ON0008", Parameters = limited }, Path.Combine(fixture.Folder, "pnp")));
        var channel = model.Context!.Channels[1];
        // The answer queue is empty, so the dialog is answered yes and write protection is lifted.
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);

        async Task EnterAsync(View control, string text)
        {
            // SendCompleted raises Completed as the Return key would, which commits the text;
            // setting Text alone only edits the entry.
            await fixture.OnUiAsync(() => { var entry = Find<Entry>(control).Single(); entry.Text = text; entry.SendCompleted(); return true; });
            await fixture.SettleAsync();
        }

        var current = await EditorControlAsync<NumericInputControl>(channel.FunctionBlocks[11]);
        string CurrentText() => Find<Entry>(current).Single().Text;
        Assert.Equal("1.500", await fixture.OnUiAsync(CurrentText));
        // The entry shows the value in thousandths: 2.5 is stored as "2500", and the seed's 1500
        // shows as "1.500".
        await EnterAsync(current, "2.5");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 11, 2) == "2500"));
        // 3.5 is not accepted. The device keeps 2500, and the entry falls back to the stored
        // value, "2.500".
        await EnterAsync(current, "3.5");
        Assert.Equal("2500", device.Read(1, 11, 2));
        Assert.True(await fixture.EventuallyAsync(() => CurrentText() == "2.500"));

        var frequency = await EditorControlAsync<SelectFrequencyControl>(channel.FunctionBlocks[11]);
        await PickAsync(frequency, "50");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 11, 3) == "50000"));
        // "100" is refused as well, so both the device and the model's parameter 3 keep 50000.
        await PickAsync(frequency, "100");
        await fixture.SettleAsync();
        Assert.Equal(("50000", 50000u), (device.Read(1, 11, 3), channel.FunctionBlocks[11].Parameters[3].Value.ToUint()));

        await PickAsync(await EditorControlAsync<SelectInterfaceControl>(channel.FunctionBlocks[10]), "Analog input 2");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 10, 1) == "2"));
        await PickAsync(await EditorControlAsync<SelectSignalTypeControl>(channel.FunctionBlocks[10]), "Current");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 10, 2) == "2"));
        await PickAsync(await EditorControlAsync<SelectSetPointFunctionControl>(channel.FunctionBlocks[10]), "Set-point function");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 10, 3) == "14"));

        var enable = await EditorControlAsync<SwitchControl>(channel.FunctionBlocks[12]);
        await fixture.OnUiAsync(() => Find<Switch>(enable).Single().IsToggled = false);
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 12, 1) == "0"));
        // Switching channel 1 back on breaks the Maximum 0 limit set above. The device keeps 0,
        // and the switch falls back to off.
        await fixture.OnUiAsync(() => Find<Switch>(enable).Single().IsToggled = true);
        await fixture.SettleAsync();
        Assert.Equal("0", device.Read(1, 12, 1));
        Assert.False(await fixture.OnUiAsync(() => Find<Switch>(enable).Single().IsToggled));
        await PickAsync(await EditorControlAsync<SelectChannelEnableControl>(channel.FunctionBlocks[12]), "Off");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(1, 12, 2) == "0"));

        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        await EnterAsync((await InContentAsync<TextInputControl>()).Single(), "PUMP2");
        Assert.True(await fixture.EventuallyAsync(() => device.Read(0, 2, 1) == "PUMP2"));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task ApplicationPicker_WritesTheApplication_AndTheDiagramFollows()
    {
        var (device, model) = await fixture.ConnectAsync("ON0009");
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        await GuiAsync(GuiModelBase.ControlTypes.SelectChannel, 2u);

        // Channel 2 is selected first, so the diagram checked below is channel 2's. Picking the
        // amplifier application writes it into channel 2, block 0, parameter 2.
        await PickAsync(await EditorControlAsync<SelectApplicationControl>(model.Context!.Channels[2]), AppResources.applications_amplifier);

        Assert.True(await fixture.EventuallyAsync(() => device.Read(2, 0, 2) == "1"));
        Assert.True(await fixture.EventuallyAsync(() => Find<FunctionBlockControl>((View)fixture.Model.DiagramPresenter.Content).Count() == 2));

        // Connected again, both channels' blocks allocate their solenoids; removing channel 2's
        // application frees only channel 2's.
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        (_, model) = await fixture.ConnectAsync("ON0009", device);
        Assert.Contains(model.Context!.AllocatedInterfaces, a => a.ChannelId == 2 && a.InterfaceId == 502);
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        // "Undefined" removes channel 2's application. Its allocations must go, while channel 1's
        // interface 501 stays.
        await PickAsync(await EditorControlAsync<SelectApplicationControl>(model.Context.Channels[2]), AppResources.undefined);

        Assert.True(await fixture.EventuallyAsync(() => device.Read(2, 0, 2) == "0" && !model.Context.AllocatedInterfaces.Any(a => a.ChannelId == 2)));
        Assert.Contains(model.Context.AllocatedInterfaces, a => a.ChannelId == 1 && a.InterfaceId == 501);
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task AllocationList_ShowsTheAllocations_AndOpensOnAConflict()
    {
        var (device, model) = await fixture.ConnectAsync("ON0010");
        await fixture.SendAsync(NavigationControl.Commands.AllocationList);
        // Returns an empty array while the allocation list widget is not shown. Otherwise it joins
        // each button's formatted spans into one string per allocation.
        string[] Allocations() => fixture.Model.WidgetsArea.TryGet(typeof(AllocationListView), out AllocationListView list)
            ? Find<ButtonControl>(list).Select(b => string.Concat(b.FormattedText?.Spans.Select(span => span.Text) ?? [])).ToArray()
            : [];

        var allocations = await fixture.OnUiAsync<string[]>(Allocations);
        // The failure message lists every allocation text found, so a mismatch shows what was on
        // screen.
        Assert.True(allocations.Any(text => text.Contains("Analog input 1 → Set point") && text.Contains("Left")), string.Join(" | ", allocations));

        // Clears the widgets area, so the later wait proves that the list opened again by itself
        // on the conflict.
        await fixture.OnUiAsync(() => { fixture.Model.WidgetsArea.Clear(); return true; });
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        await GuiAsync(GuiModelBase.ControlTypes.SelectChannel, 2u);
        await PickAsync(await EditorControlAsync<SelectApplicationControl>(model.Context!.Channels[2]), AppResources.applications_amplifier);
        // The application is written first, and block 10 appears in channel 2 only after the
        // device's reply, so the picker waits for it.
        Assert.True(await fixture.EventuallyAsync(() => model.Context.Channels[2].FunctionBlocks.ContainsKey(10)));
        // Channel 1 already uses analog input 1, so choosing it for channel 2 is a conflict.
        await PickAsync(await EditorControlAsync<SelectInterfaceControl>(model.Context.Channels[2].FunctionBlocks[10]), "Analog input 1");

        Assert.True(await fixture.EventuallyAsync(() => Allocations().Length > 0));
        // The conflicting choice is not written: the device keeps 0 for channel 2, block 10,
        // parameter 1.
        Assert.Equal("0", device.Read(2, 10, 1));
        await DisconnectAsync(device);
    }

    [Fact]
    public async Task LiveValues_AndActivity_FollowTheDevice()
    {
        var (device, model) = await fixture.ConnectAsync("ON0011");
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        var voltage = (await InContentAsync<LabelLiveValueControl>()).First();

        var first = await fixture.OnUiAsync(() => Find<Label>(voltage).Single().Text);
        // The first text is the failure message. The label must change to a new text ending in "
        // V", which shows live updates reaching the control.
        Assert.True(await fixture.EventuallyAsync(() => Find<Label>(voltage).Single().Text is { } text && text != first && text.EndsWith(" V")), first);
        // While the session exchanges data, a label in the navigation area's activity control runs
        // the "Activity" animation.
        Assert.True(await fixture.EventuallyAsync(() => Find<ActivityControl>(fixture.Model.NavigationArea).Single() is var activity
            && Find<Label>(activity).Any(label => label.AnimationIsRunning("Activity"))));
        await DisconnectAsync(device);
    }
}
