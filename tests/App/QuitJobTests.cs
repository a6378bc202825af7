/*
 * Closes the window while a device is connected: the program asks first, and with a no answer it
 * keeps running and stays connected. After disconnecting and unplugging, a second close quits
 * without asking. The quit collection has its own fixture instance, so its Questions list holds
 * only the questions asked here.
 */
using LANTAREL;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// Closing the window; it ends the program, so it runs after every other test.
/// </summary>
[Collection(QuitCollection.Name)]
public class QuitJobTests(HostFixture fixture)
{
    [Fact]
    public async Task ClosingTheWindow_AsksWhileConnected_AndQuitsWithoutADevice()
    {
        var (device, model) = await fixture.ConnectAsync("QU0001");
        // The next dialog, the quit question, is answered no.
        fixture.Answers.Enqueue("no");

        await fixture.Host.CloseWindowAsync();
        await fixture.SettleAsync();
        Assert.StartsWith(AppResources.dlg_quit_application, Assert.Single(fixture.Questions));
        Assert.False(fixture.Host.Terminated.IsCompleted);
        Assert.True(model.IsConnected);

        await fixture.SendAsync(LANTAREL.Controls.NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(device);
        // With no connected device, closing must quit without another question.
        await fixture.Host.CloseWindowAsync();

        // WaitAsync throws if the program has not ended within ten seconds.
        await fixture.Host.Terminated.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.Single(fixture.Questions);
        Assert.Empty(fixture.Factory.Devices.Where(d => d.IsConnected));
    }
}
