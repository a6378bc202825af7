/*
 * Covers the update check, the download button, the library's error dialog and the help panel on
 * the shared running program. The start check uses what the fixture captured while the program
 * started. The other tests drive the factory, send messenger messages or press buttons, then
 * compare the dialog questions and the addresses the browser opened. Settings changed by a test
 * are restored in finally blocks, so later tests in the collection see the fixture's update
 * address again.
 */
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Messages;
using GARRIRIA.Services.Settings;
using LANTAREL;
using LANTAREL.Controls;
using LANTAREL.Views;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The update check at the start, the download page, the library's error dialog and the help panel.
/// </summary>
[Collection(HostCollection.Name)]
public class HelpAndUpdateJobsTests(HostFixture fixture)
{
    [Fact]
    public void UpdateCheck_AtStart_AnnouncesTheNewerVersion_AndOpensItsDownloadPage()
    {
        // The only question asked during start is the update announcement; the default answer yes
        // makes the program open the download page.
        var question = Assert.Single(HostFixture.StartQuestions);
        Assert.StartsWith(AppResources.dlg_update_available, question);
        Assert.Contains("99.1.0", question);
        Assert.Contains(LANTAREL.App.GetAppVersion().ToString(), question);
        // The opened address is the update_url from the JSON that StartHostAsync put on the update
        // server.
        Assert.Equal(new Uri("http://localhost/brivevik/download"), HostFixture.StartOpened);
    }

    [Fact]
    public async Task UpdateCheck_IsSilent_ForTheSameVersion_AndAnUnreachableAddress()
    {
        var settings = (ISettingsService)fixture.Host.Services.GetService(typeof(ISettingsService))!;
        var asked = fixture.Questions.Count;
        try
        {
            // JSON with the running version and no update_url must not raise a dialog.
            HostFixture.UpdateServer.Json = $$"""{ "latest_version": "{{LANTAREL.App.GetAppVersion()}}" }""";
            await fixture.Factory.CheckForUpdatesAsync();
            // Port 1 on localhost is expected to refuse the connection, so the check fails, which
            // must also stay silent.
            settings.UpdateAddress = "http://localhost:1/latest_version.json";
            await fixture.Factory.CheckForUpdatesAsync();
            await fixture.SettleAsync();

            Assert.Equal(asked, fixture.Questions.Count);
        }
        finally
        {
            // Restores the fixture's update server address for later tests.
            settings.UpdateAddress = HostFixture.UpdateServer.Address;
        }
    }

    [Fact]
    public async Task DownloadPage_OfAnUnsupportedDevicesCard_OpensInTheBrowser()
    {
        // Version 2.0.0 makes the card show the download button instead of the connect actions.
        var device = fixture.PlugIn("UP0001", "2.0.0");
        await fixture.SelectAsync("UP0001");

        var download = await fixture.OnUiAsync(() => fixture.Model.WidgetsArea.TryGet(typeof(DeviceInfoView), out DeviceInfoView card) ? Find<ButtonControl>(card).Single(b => b.Text == AppResources.download_jalnenex_update) : null);
        await fixture.OnUiAsync(() => { download!.Command.Execute(download.CommandParameter); return true; });
        await fixture.SettleAsync();

        await fixture.UnplugAsync(device);
        // The page keeps the address of the last update announcement, else its own.
        Assert.Equal(typeof(LANTAREL.PageModels.MainPageModel).GetProperty("SoftwareUpdateUrl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(fixture.Model), fixture.Host.Browser.LastOpened);
    }

    [Fact]
    public async Task LibraryErrorDialog_ClosesTheOpenDevice_AndShowsTheError()
    {
        var (device, model) = await fixture.ConnectAsync("ER0001");
        var asked = fixture.Questions.Count;

        // Sent as ChannelModel sends it when an application can't be set up.
        await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.ShowErrorDialog, "Missing application")));

        // The dialog closes the connection and returns the content area to the device list.
        Assert.True(await fixture.EventuallyAsync(() => !model.IsConnected && fixture.Model.ContentArea.Content is SelectDeviceView));
        // Exactly one new question, with the message text and a Cancel answer.
        Assert.Equal($"{AppResources.dlg_error}: Missing application [{AppResources.cancel}]", fixture.Questions.Skip(asked).Single());
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task Help_OpensThePageOfEachContext_AndItsCloseButtonHidesIt()
    {
        var help = fixture.Model.HelpArea;
        // Reads the address of the single web view in the help area.
        string Url() => ((UrlWebViewSource)Find<WebView>(help).Single().Source).Url;
        var pages = new[] { "en", "de" }.Select(language => File.ReadAllText(Path.Combine(fixture.Host.DataFolder, "Help", language, "include", "brivevik.html"))).ToArray();
        // Visits every navigation level; levels with no help button give a null context and are
        // skipped.
        foreach (var level in Enum.GetValues<NavigationControl.Levels>())
        {
            var context = await fixture.OnUiAsync(() =>
            {
                fixture.Model.NavigationArea.Level = level;
                return (string?)Find<NavigationControl>(fixture.Model.NavigationArea).SingleOrDefault()?.Definitions.SingleOrDefault(d => d.Command == NavigationControl.Commands.OpenHelp)?.CommandParameter;
            });
            if (context is null) continue;
            await fixture.SendAsync(NavigationControl.Commands.OpenHelp, context);

            Assert.True(await fixture.OnUiAsync(() => help.IsVisible && fixture.Model.HelpAreaWidth.Value == 350));
            // The help page is always taken from the English folder, and the context carries the
            // file name and anchor.
            Assert.Equal("file://" + Path.Combine(fixture.Host.DataFolder, "Help", "en", "include", context), await fixture.OnUiAsync(Url));
            // The part after '#' must exist as an element id in both the English and the German
            // page.
            Assert.All(pages, page => Assert.Contains($"id=\"{context.Split('#')[1]}\"", page));
        }

        var (device, _) = await fixture.ConnectAsync("HL0001");
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        // Finds the block editor's help button by its glyph text.
        var questionMark = await fixture.OnUiAsync(() => Find<ButtonControl>(Find<BlockEditorControl>((View)fixture.Model.ContentArea.Content).Single()).Single(b => b.Text == "\uEB8B"));
        await fixture.OnUiAsync(() => { questionMark.Command.Execute(null); return true; });
        await fixture.SettleAsync();
        Assert.EndsWith("/include/brivevik.html#device", await fixture.OnUiAsync(Url));

        // The close button is the only button in the help area.
        var close = await fixture.OnUiAsync(() => Find<ButtonControl>(help).Single());
        await fixture.OnUiAsync(() => { close.Command.Execute(null); return true; });
        await fixture.SettleAsync();
        Assert.False(await fixture.OnUiAsync(() => help.IsVisible || fixture.Model.HelpAreaWidth.Value != 0));
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(device);
    }
}
