/*
 * Runs the firmware update from the device card end to end against a test device.
 * FirmwarePackageAsync writes a one-image package file, and StartUpdateAsync selects the device,
 * opens the update card, answers the two file selections with queued answers and presses Start.
 * The tests then poll the factory, the card's labels and the dialog questions to see how far the
 * process got. One update succeeds and keeps a written parameter. Packages for another hardware
 * revision or a newer library fail before upload, and an image with a zero magic is uploaded but
 * then fails verification.
 */
using System.Buffers.Binary;
using GARRIRIA;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;
using LANTAREL;
using LANTAREL.Controls;
using LANTAREL.Views;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// The firmware update from the device card, through the stand-in device's bootloader.
/// </summary>
[Collection(HostCollection.Name)]
public class FirmwareUpdateJobTests(HostFixture fixture)
{
    /// <summary>
    /// A firmware package with one image: an MCUboot header carrying the version, then its code.
    /// </summary>
    private async Task<string> FirmwarePackageAsync(string version, string hardwareRevision, uint magic = 0x96f3b83d)
    {
        // Each part of the version is parsed as a byte, so every component must lie between 0 and
        // 255 and there must be at least three.
        var parts = version.Split('.').Select(byte.Parse).ToArray();
        // A 32-byte header followed by 1000 bytes of code.
        var image = new byte[32 + 1000];
        // Random code bytes make each package differ in content from the others.
        Random.Shared.NextBytes(image.AsSpan(32));
        BinaryPrimitives.WriteUInt32LittleEndian(image, magic);
        // The header size field at offset 8 is 32, and the image size at offset 12 is 1000;
        // together they match the array length of 1032.
        BinaryPrimitives.WriteUInt16LittleEndian(image.AsSpan(8), 32);
        BinaryPrimitives.WriteUInt32LittleEndian(image.AsSpan(12), 1000);
        (image[20], image[21], image[22]) = (parts[0], parts[1], parts[2]);
        var package = new FilePackageModel("SIM-100", FilePackageModel.Types.Firmware);
        package.Add(image, FilePackageModel.CreateFilePathName(PackageItem.Types.Firmware), PackageItem.Types.Firmware, new BelrofenVersion(version), hardwareRevision);
        // The file name holds the version, the revision and the magic in hex, so packages built
        // with different arguments land in different files.
        var file = Path.Combine(Directory.CreateDirectory(Path.Combine(fixture.Folder, "firmware")).FullName, $"{version}-{hardwareRevision}-{magic:x}.bin");
        await package.Save(file, true);
        return file;
    }

    /// <summary>
    /// Selects the listed device, presses "Firmware update" on its card, picks the package and a
    /// backup folder on the update card and presses Start.
    /// </summary>
    private async Task<(DeviceModel Model, FirmwareUpdateProcess Process, View Card)> StartUpdateAsync(string serial, string package, string backups)
    {
        var model = await fixture.SelectAsync(serial);
        Assert.True(model.IsSupported);
        await PressAsync(await fixture.OnUiAsync(() => fixture.Model.WidgetsArea.TryGet(typeof(DeviceInfoView), out DeviceInfoView info) ? (View)info : null!), AppResources.firmware_update);

        var (process, card) = await fixture.OnUiAsync(() =>
        {
            Assert.True(fixture.Model.WidgetsArea.TryGet(typeof(FirmwareUpdateView), out FirmwareUpdateView view));
            var list = Find<CollectionView>(view).Single();
            var process = list.ItemsSource.Cast<FirmwareUpdateProcess>().Single(p => p.Guid == serial);
            // The card of the process, as the list creates it.
            var card = (View)list.ItemTemplate.CreateContent();
            card.BindingContext = process;
            return (process, card);
        });
        // Dialogs take answers in queue order: the first file selection gets the package and the
        // second the backup folder, which requires the select controls to appear in that order.
        fixture.Answers.Enqueue(package);
        fixture.Answers.Enqueue(backups);
        foreach (var select in await fixture.OnUiAsync(() => Find<SelectFileControl>(card).ToArray()))
        {
            // A null text presses the first button of each select control.
            await PressAsync(select, null);
        }
        await PressAsync(card, AppResources.start);
        return (model, process, card);
    }

    private async Task PressAsync(View view, string? text)
    {
        await fixture.OnUiAsync(() =>
        {
            // First throws if no button with that text exists, which fails the test.
            var button = Find<ButtonControl>(view).First(b => text is null || b.Text == text);
            // Passes the bound CommandParameter, as a tap on the button would.
            button.Command.Execute(button.CommandParameter);
            return true;
        });
        await fixture.SettleAsync();
    }

    [Fact]
    public async Task FirmwareUpdate_UploadsThroughTheBootloader_AndRestoresTheParameters()
    {
        // Connects and writes PUMP7 through the device block, so the test can later check that the
        // update restores the parameters.
        var (device, _) = await fixture.ConnectAsync("FW0001");
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        await fixture.SendAsync(NavigationControl.Commands.OpenDeviceBlock);
        await fixture.OnUiAsync(() => { var entry = Find<Entry>(Find<TextInputControl>((View)fixture.Model.ContentArea.Content).Single()).Single(); entry.Text = "PUMP7"; entry.SendCompleted(); return true; });
        Assert.True(await fixture.EventuallyAsync(() => device.Read(0, 2, 1) == "PUMP7"));
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        var backups = Directory.CreateDirectory(Path.Combine(fixture.Folder, "firmware-backups")).FullName;
        // The question count before the update is taken after the connect and write steps, so only
        // the questions asked by the update are counted.
        var asked = fixture.Questions.Count;

        var (_, process, card) = await StartUpdateAsync("FW0001", await FirmwarePackageAsync("1.1.0", "B"), backups);

        var phases = new List<FirmwareUpdateProcess.Phases>();
        // The handler is attached only after Start was pressed, so earlier phase changes can be
        // missed. BackupDevice is left out of the comparison below.
        process.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(process.Phase)) lock (phases) phases.Add(process.Phase); };
        // The card shows the old version before the new one, in that order.
        Assert.True(await fixture.EventuallyAsync(() => Find<Label>(card).Select(l => l.Text).Where(t => t is "1.0.0" or "1.1.0").SequenceEqual(["1.0.0", "1.1.0"])));
        // Polls for up to 600 × 100 ms, or 60 seconds, until the factory drops the finished
        // process.
        for (var i = 0; i < 600 && fixture.Factory.FirmwareUpdates.Contains(process); i++)
        {
            await Task.Delay(100);
        }
        Assert.DoesNotContain(process, fixture.Factory.FirmwareUpdates);
        // The device packs the version as major << 16 | minor << 8 | patch; 1.1.0 gives 65536 +
        // 256 = 65792.
        Assert.Equal(1u << 16 | 1u << 8, device.Version);
        Assert.True(fixture.Factory.Devices.TryGet("FW0001", out var updated));
        Assert.Equal(new BelrofenVersion("1.1.0"), updated.BelrofenVersion);
        Assert.Equal("PUMP7", device.Read(0, 2, 1));
        Assert.Equal([FirmwareUpdateProcess.Phases.FirmwareUpload, FirmwareUpdateProcess.Phases.RestoreInfoBackup, FirmwareUpdateProcess.Phases.RestoreParameters, FirmwareUpdateProcess.Phases.VerifyDeviceInfo, FirmwareUpdateProcess.Phases.Cleanup], phases.Where(p => p != FirmwareUpdateProcess.Phases.BackupDevice));
        Assert.Single(Directory.EnumerateFiles(backups));
        // The two file selections are the only questions asked, so no error dialog appeared.
        Assert.Equal(asked + 2, fixture.Questions.Count);
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task FirmwareUpdate_RefusesAPackageForAnotherRevisionOrANewerLibrary_BeforeTheBootloader()
    {
        var device = fixture.PlugIn("FW0002");
        var backups = Directory.CreateDirectory(Path.Combine(fixture.Folder, "firmware-backups-2")).FullName;

        // Revision C does not match the device, and version 1.2.0 is newer than the library
        // supports; each case expects its own error text.
        foreach (var (package, error) in new[] { (await FirmwarePackageAsync("1.1.0", "C"), CoreResources.err_invalid_file_package), (await FirmwarePackageAsync("1.2.0", "B"), CoreResources.err_outdated_jalnenex_version) })
        {
            var asked = fixture.Questions.Count;
            var (model, process, card) = await StartUpdateAsync("FW0002", package, backups);

            // Three questions are expected: the two file selections and the error dialog.
            Assert.True(await fixture.EventuallyAsync(() => fixture.Questions.Count == asked + 3));
            Assert.Equal($"{AppResources.dlg_error}: {error} [{AppResources.close}]", fixture.Questions[^1]);
            Assert.Equal(FirmwareUpdateProcess.Phases.Init, process.Phase);
            // The device stays in normal mode at version 1.0.0 (1 << 16), so the bootloader was
            // never entered.
            Assert.Equal((DeviceModel.Modes.Belrofen, 1u << 16), (model.Mode, device.Version));
            // Closing the error removes the process, so the next iteration can start a new one for
            // the same device.
            await PressAsync(card, AppResources.close);
            Assert.DoesNotContain(process, fixture.Factory.FirmwareUpdates);
        }
        await fixture.UnplugAsync(device);
    }

    [Fact]
    public async Task FirmwareUpdate_AnImageTheDeviceDoesNotBoot_IsReported()
    {
        var device = fixture.PlugIn("FW0003");
        var backups = Directory.CreateDirectory(Path.Combine(fixture.Folder, "firmware-backups-3")).FullName;
        var asked = fixture.Questions.Count;

        // A magic of 0 replaces the header's default magic, which gives an image the device does
        // not boot.
        var (_, process, _) = await StartUpdateAsync("FW0003", await FirmwarePackageAsync("1.1.0", "B", magic: 0), backups);

        // Waits up to 60 seconds for the error dialog, the third question.
        for (var i = 0; i < 600 && fixture.Questions.Count < asked + 3; i++)
        {
            await Task.Delay(100);
        }
        Assert.Equal($"{AppResources.dlg_error}: {CoreResources.err_invalid_file_package} [{AppResources.close}]", fixture.Questions[^1]);
        // The process got as far as verifying the device info, while the device version stayed at
        // 1.0.0.
        Assert.Equal((FirmwareUpdateProcess.Phases.VerifyDeviceInfo, 1u << 16), (process.Phase, device.Version));
        Assert.True(await fixture.EventuallyAsync(() => fixture.Factory.Devices.Any(d => d.BelrofenGuid == "FW0003" && d.Mode == DeviceModel.Modes.Belrofen)));
        await fixture.UnplugAsync(device);
    }
}
