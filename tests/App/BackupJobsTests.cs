/*
 * These tests drive the running app only through navigation commands and messenger messages sent
 * via the shared host fixture. Prompts take their answers from fixture.Answers, one per question
 * in queue order, so each answer is queued before the command that asks for it. Shown questions
 * and messages collect in fixture.Questions. Each test saves into its own subfolder, and the test
 * then reads the resulting package back through FilePackageModel to check what was written.
 */
using System.Text;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;
using GARRIRIA.Models.Gui.Base;
using LANTAREL;
using LANTAREL.Controls;
using LANTAREL.Models.Messages;
using LANTAREL.Views;

namespace BRIVEVIK.Tests.App;

/// <summary>
/// Backups and products: save, open offline, close, import, the product list and a device from a
/// product. Files are picked and saved through the host's prompts.
/// </summary>
[Collection(HostCollection.Name)]
public class BackupJobsTests(HostFixture fixture)
{
    /// <summary>
    /// CreateDirectory also succeeds when the folder already exists, so calling this twice with the
    /// same name gives the same path.
    /// </summary>
    private string Folder(string name) => Directory.CreateDirectory(Path.Combine(fixture.Folder, name)).FullName;

    private async Task<string> SaveBackupAsync(string folder)
    {
        fixture.Answers.Enqueue(folder);
        await fixture.SendAsync(NavigationControl.Commands.SaveDeviceBackup);
        // Saving finishes after the command returns, so the test waits for the file. Single then
        // demands exactly one package in the folder, which is why every save uses a fresh folder.
        Assert.True(await fixture.EventuallyAsync(() => Directory.EnumerateFiles(folder, "*.brivevik").Any()));
        return Directory.EnumerateFiles(folder, "*.brivevik").Single();
    }

    private async Task OpenBackupAsync(string file)
    {
        // The open prompt is answered with the full path of the package file.
        fixture.Answers.Enqueue(file);
        await fixture.SendAsync(NavigationControl.Commands.LoadDeviceBackup);
    }

    private static async Task<string> ItemAsync(string file, PackageItem.Types type)
    {
        // The package is opened from disk and the item of the given type is looked up. Deflate
        // gives the item's content, which is read here as UTF-8 text.
        var package = FilePackageModel.Create(file);
        Assert.True(package.TryGet(type, out var item));
        return Encoding.UTF8.GetString((await package.Deflate(item)).ToArray());
    }

    [Fact]
    public async Task SaveBackup_WritesTheDevicesValues_AndOpenAndCloseIt()
    {
        var (device, model) = await fixture.ConnectAsync("BK0001");
        var file = await SaveBackupAsync(Folder("backups-1"));
        // The app disconnects before the simulated device is unplugged.
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(device);

        // A backup taken from a connected device is a Parameter package.
        Assert.Equal(FilePackageModel.Types.Parameter, FilePackageModel.Create(file).Type);
        Assert.Contains("Pump station", await ItemAsync(file, PackageItem.Types.Device));

        await OpenBackupAsync(file);
        Assert.Equal(NavigationControl.Levels.OfflineDeviceOpened, await fixture.OnUiAsync(() => fixture.Model.NavigationArea.Level));
        // The offline diagram shows two function blocks, the same count the connected device has.
        Assert.Equal(2, await fixture.OnUiAsync(() => Find<FunctionBlockControl>((View)fixture.Model.DiagramPresenter.Content).Count()));
        Assert.False(await fixture.OnUiAsync(() => fixture.Model.Device.IsConnected));

        await fixture.SendAsync(NavigationControl.Commands.CloseDeviceBackup);
        // Closing the backup returns the content area to the about view.
        Assert.IsType<AboutView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
    }

    /// <summary>
    /// A package holding the sample product's configuration item under another device type and
    /// version.
    /// </summary>
    private async Task<string> PackageAsync(string deviceType, string version)
    {
        // The configuration item is taken from the sample product package in the host's Products
        // folder.
        using var zip = System.IO.Compression.ZipFile.OpenRead(Path.Combine(fixture.Host.DataFolder, "Products", "SIM-100.brivevik"));
        using var configuration = new MemoryStream();
        zip.GetEntry("config.bin")!.Open().CopyTo(configuration);
        // The new package carries the given device type, and its item carries the given version.
        // This lets one test build both an incompatible package and a too-new one from the same
        // configuration.
        var package = new FilePackageModel(deviceType);
        package.Add(configuration.ToArray(), "config.bin", PackageItem.Types.Configuration, new BelrofenVersion(version));
        var file = Path.Combine(Folder("packages"), $"{deviceType}-{version}.brivevik");
        await package.Save(file, true);
        return file;
    }

    [Fact]
    public async Task OpenBackup_RefusesABrokenFile_AndOneForANewerProgram()
    {
        var broken = Path.Combine(Folder("backups-2"), "broken.brivevik");
        File.WriteAllText(broken, "no package");
        // Questions is cleared here so that the assertions see only the messages raised by these
        // two opens.
        fixture.Questions.Clear();

        await OpenBackupAsync(broken);
        // This package is well formed but has version 2.0.0, and the second assertion expects the
        // app to refuse it as needing a newer program.
        await OpenBackupAsync(await PackageAsync("SIM-100", "2.0.0"));

        Assert.Contains(fixture.Questions, question => question.Contains(AppResources.dlg_backup_error_invalid_package));
        Assert.Contains(fixture.Questions, question => question.Contains(AppResources.device_only_usable_after_jalnenex_update));
    }

    [Fact]
    public async Task Import_WritesTheFilesValuesIntoTheDevice()
    {
        var (source, model) = await fixture.ConnectAsync("BK0002");
        await fixture.SendAsync(NavigationControl.Commands.ToggleWriteProtection);
        // OnUiAsync returns the Transmit task itself, hence the double await. The value IMPORTED
        // is written to the device's parameter 1, and the test expects the write to succeed.
        Assert.True(await await fixture.OnUiAsync(() => model.Context!.Blocks[FunctionBlockAliases.Device].Parameters[1].Transmit(0, new Value("IMPORTED"))));
        // The model's value is set too, so both the device and the app hold IMPORTED before the
        // backup is saved.
        await fixture.OnUiAsync(() => model.Context!.Blocks[FunctionBlockAliases.Device].Parameters[1].Value = new Value("IMPORTED"));
        var file = await SaveBackupAsync(Folder("backups-3"));
        await fixture.SendAsync(NavigationControl.Commands.DisconnectDevice);
        await fixture.UnplugAsync(source);

        var target = fixture.PlugIn("BK0003");
        await fixture.SendAsync(NavigationControl.Commands.SelectDevice);
        // The new device must be listed and supported before the selection message can name it.
        Assert.True(await fixture.EventuallyAsync(() => fixture.Factory.Devices.Any(d => d.BelrofenGuid == "BK0003" && d.IsSupported)));
        await fixture.IdleAsync();
        // This message selects the device the way the device list does.
        await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.DeviceSelect, fixture.Factory.Devices.Single(d => d.BelrofenGuid == "BK0003"))));
        fixture.Questions.Clear();
        // A package for device type OTHER is offered first. It must be refused as incompatible,
        // and nothing is written.
        fixture.Answers.Enqueue(await PackageAsync("OTHER", "1.0.0"));
        await fixture.SendAsync(NavigationControl.Commands.ImportParameters);
        Assert.Contains(fixture.Questions, question => question.Contains(AppResources.dlg_incompatible_parameter_package));
        fixture.Answers.Enqueue(file);
        await fixture.SendAsync(NavigationControl.Commands.ImportParameters);

        // Import finishes after the command returns, so the test waits for the target device to
        // report IMPORTED at this location.
        Assert.True(await fixture.EventuallyAsync(() => target.Read(0, 2, 1) == "IMPORTED"));
        await fixture.IdleAsync();
        await fixture.UnplugAsync(target);
    }

    [Fact]
    public async Task Products_AreListedAndRefreshed_AndADeviceIsCreatedFromOne()
    {
        await fixture.SendAsync(NavigationControl.Commands.SelectProduct);
        var view = Assert.IsType<SelectProductView>(await fixture.OnUiAsync(() => fixture.Model.ContentArea.Content));
        // The list loads in the background, and the only package in Products is the sample one.
        Assert.True(await fixture.EventuallyAsync(() => fixture.Factory.Products.Count == 1));
        var product = fixture.Factory.Products.Single();
        // The name and the counts of analog inputs and solenoids come from the sample package.
        Assert.Equal(("SIM-100", 2u, 2u), (product.Name, product.AnalogInputsCount, product.SolenoidCount));

        await fixture.OnUiAsync(() => WeakReferenceMessenger.Default.Send(new GuiControlMessage(GuiModelBase.ControlTypes.SelectProduct, product)));
        await fixture.SettleAsync();
        // Selecting a product opens its info card in the widgets area. The card must show an image
        // and a label containing 1000-0001.
        var card = await fixture.OnUiAsync(() => { Assert.True(fixture.Model.WidgetsArea.TryGet(typeof(ProductInfoView), out ProductInfoView info)); return info; });
        Assert.NotNull(await fixture.OnUiAsync(() => Find<Image>(card).Single().Source));
        Assert.Contains("1000-0001", await fixture.OnUiAsync(() => Find<Label>(card).Select(l => l.Text).ToArray()));

        await fixture.SendAsync(NavigationControl.Commands.CreateProduct);
        // Creating a device from the product opens it offline. The test waits until its context
        // exists before saving.
        Assert.True(await fixture.EventuallyAsync(() => fixture.Model.NavigationArea.Level == NavigationControl.Levels.OfflineDeviceOpened && fixture.Model.Device?.Context is not null));
        var saved = await SaveBackupAsync(Folder("backups-4"));
        Assert.Contains("Pump station", await ItemAsync(saved, PackageItem.Types.Device));
        await fixture.SendAsync(NavigationControl.Commands.CloseDeviceBackup);

        var products = Path.Combine(fixture.Host.DataFolder, "Products");
        // With the package moved out, a refresh must leave the list empty. The finally block moves
        // it back even if the assertion fails, so other tests still find the sample product.
        File.Move(Path.Combine(products, "SIM-100.brivevik"), Path.Combine(fixture.Folder, "SIM-100.brivevik"));
        try
        {
            await fixture.SendAsync(NavigationControl.Commands.RefreshProducts);
            Assert.True(await fixture.EventuallyAsync(() => fixture.Factory.Products.Count == 0));
        }
        finally
        {
            File.Move(Path.Combine(fixture.Folder, "SIM-100.brivevik"), Path.Combine(products, "SIM-100.brivevik"));
        }
        // After the package is restored, a refresh lists the product again.
        await fixture.SendAsync(NavigationControl.Commands.RefreshProducts);
        Assert.True(await fixture.EventuallyAsync(() => fixture.Factory.Products.Count == 1));
    }
}
