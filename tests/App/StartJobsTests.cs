/*
 * Checks jobs that need no device: the About page and its navigation, Preferences, switching the
 * language and theme colours. Each test sends navigation commands through the fixture and reads
 * the content area, the diagram presenter or the navigation definitions on the UI thread. Settings
 * a test changes are put back in finally blocks, because all tests share one running program.
 */
using LANTAREL.Controls;
using LANTAREL.Views;
using Stubs.Host;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The jobs that need no device: start, About, Preferences and the language.
/// </summary>
[Collection(HostCollection.Name)]
public class StartJobsTests(HostFixture fixture)
{
    /// <summary>
    /// Reads the commands of the single navigation control, in the order they are defined.
    /// </summary>
    private Task<NavigationControl.Commands[]> NavigationAsync()
        => fixture.OnUiAsync(() => Find<NavigationControl>(fixture.Model.NavigationArea).Single().Definitions.Select(d => d.Command).ToArray());

    [Fact]
    public async Task Start_ShowsAboutWithTheAboutNavigation()
    {
        await fixture.SendAsync(NavigationControl.Commands.About);
        var model = fixture.Model;

        // The splash screen sits in the diagram area while About fills the content area.
        Assert.IsType<SplashScreenView>(await fixture.OnUiAsync(() => model.DiagramPresenter.Content));
        Assert.IsType<AboutView>(await fixture.OnUiAsync(() => model.ContentArea.Content));
        Assert.Equal(
            [NavigationControl.Commands.SelectProduct, NavigationControl.Commands.LoadDeviceBackup, NavigationControl.Commands.SelectDevice, NavigationControl.Commands.Preferences, NavigationControl.Commands.OpenHelp],
            await NavigationAsync());
        // Errors collects UI exceptions since the fixture started, so any earlier UI failure also
        // fails this test.
        Assert.Empty(fixture.Errors);
    }

    [Fact]
    public async Task Preferences_ShowsTheLanguageButtons_AndAboutReturns()
    {
        await fixture.SendAsync(NavigationControl.Commands.Preferences);

        var preferences = Assert.IsType<PreferencesView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
        // The language buttons appear in this order.
        Assert.Equal(["Deutsch", "English"], await fixture.OnUiAsync(() => Find<ButtonControl>(preferences).Select(b => b.Text).ToArray()));

        await fixture.SendAsync(NavigationControl.Commands.About);
        Assert.IsType<AboutView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
    }

    [Fact]
    public async Task Language_IsStoredAndRebuildsThePageInThatLanguage()
    {
        try
        {
            await fixture.SendAsync(NavigationControl.Commands.ChangeLanguageToGerman);

            var preferences = Assert.IsType<PreferencesView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
            Assert.Contains("Einstellungen", await fixture.OnUiAsync(() => Find<Label>(preferences).Select(l => l.Text).ToArray()));
            // The chosen culture is stored under culture_token in the program's data folder.
            Assert.Equal("de-DE", new FilePreferences(Path.Combine(fixture.Host.DataFolder, "preferences.json")).Get("culture_token", string.Empty));
        }
        finally
        {
            // Switching back to English keeps later tests' text checks in English, even if an
            // assertion above failed.
            await fixture.SendAsync(NavigationControl.Commands.ChangeLanguageToEnglish);
        }

        var english = Assert.IsType<PreferencesView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
        Assert.Contains("Preferences", await fixture.OnUiAsync(() => Find<Label>(english).Select(l => l.Text).ToArray()));
    }

    [Fact]
    public async Task Theme_ColoursFollowTheAppTheme()
    {
        await fixture.SendAsync(NavigationControl.Commands.About);
        var splash = Assert.IsType<SplashScreenView>(await fixture.OnUiAsync(() => fixture.Model.DiagramPresenter.Content));
        try
        {
            // The splash colour is read after each theme switch.
            await fixture.OnUiAsync(() => Application.Current!.UserAppTheme = AppTheme.Dark);
            Assert.Equal(LANTAREL.Resources.Styles.Bririfen.DarkAnthrazit, await fixture.OnUiAsync(() => splash.BackgroundColor));
            await fixture.OnUiAsync(() => Application.Current!.UserAppTheme = AppTheme.Light);
            Assert.Equal(LANTAREL.Resources.Styles.Bririfen.DarkGrey, await fixture.OnUiAsync(() => splash.BackgroundColor));
        }
        finally
        {
            // Unspecified lets the app theme follow the system again for later tests.
            await fixture.OnUiAsync(() => Application.Current!.UserAppTheme = AppTheme.Unspecified);
        }
    }
}
