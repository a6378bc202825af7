/*
 * Round-trips packages through a zip on disk and through the encrypted index. Items are encrypted
 * with XTEA before Add, Save writes them into the zip as given, and Create followed by Deflate
 * reads them back as plain bytes.
 */
using System.IO.Compression;
using System.Text;
using GARRIRIA;
using GARRIRIA.Models.Ciphers;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Files;

namespace BRIVEVIK.Tests.Models;

/// <summary>
/// The packages that backups, products and firmware travel in.
/// </summary>
public class FilePackageModelTests
{
    [Fact]
    public async Task SavedPackage_ReadsBackAndKeepsItsItemsEncrypted()
    {
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + FilePackageModel.Filenames.BackupFileExtension);
        var data = Encoding.UTF8.GetBytes("{\"name\":\"pump 1\"}");
        // Blocks hand in their items already encrypted, as BlockModelBase.ToEncrypted does.
        var package = new FilePackageModel("TYPE-A");
        package.Add(new XTEA(Constants.TRUST_KEY).Encrypt(data, Constants.TRUST_IV), "config.bin", PackageItem.Types.Configuration, new BelrofenVersion("1.2.3"));

        try
        {
            await package.Save(path);

            using (var zip = ZipFile.OpenRead(path))
            {
                using var stored = new MemoryStream();
                zip.GetEntry("config.bin")!.Open().CopyTo(stored);
                // The entry's raw bytes must differ from the plain JSON, which shows that Save
                // stores the item encrypted.
                Assert.NotEqual(data, stored.ToArray());
            }

            var read = FilePackageModel.Create(path);
            Assert.Equal("TYPE-A", read.DeviceType);
            var item = Assert.Single(read.Contents);
            Assert.Equal(new BelrofenVersion("1.2.3"), item.Version);
            // Deflate returns the item's decrypted bytes, so they match the original JSON.
            Assert.Equal(data, (await read.Deflate(item)).ToArray());
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void Index_WrittenWithAnotherKey_IsRejected()
    {
        var index = Encoding.UTF8.GetBytes(new FilePackageModel("TYPE-A").ToJson());
        // Complementing each key byte gives a key that differs from the trusted one in every byte.
        var otherKey = Constants.TRUST_KEY.Select(b => (byte)~b).ToArray();

        // An index encrypted the normal way is accepted, so the false result below comes only from
        // the other key.
        Assert.True(FilePackageModel.TryCreateFromEncryped(new FilePackageModel("TYPE-A").ToEncrypted(), out _));
        Assert.False(FilePackageModel.TryCreateFromEncryped(new XTEA(otherKey).Encrypt(index, Constants.TRUST_IV), out _));
    }
}
