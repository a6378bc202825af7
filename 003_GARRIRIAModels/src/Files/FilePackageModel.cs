using GARRIRIA.Extensions;
using GARRIRIA.Models.Ciphers;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Smp;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace GARRIRIA.Models.Files
{
    /// <summary>
    /// Describes a zip package: an encrypted index entry listing the Contents, plus one entry per
    /// item, written through the in-memory Contents. PackageFilePathName is the archive that reads
    /// (Deflate, Dump) go to.
    /// </summary>
    public class FilePackageModel
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FilePackageModel(string deviceType, Types type = Types.Parameter)
        {
            // Stays empty until Create assigns the opened archive; until then Delete and Dump
            // throw InvalidOperationException.
            PackageFilePathName = string.Empty;
            Type = type;
            Version = new BelrofenVersion("1.0.0.0");
            DeviceType = deviceType;
            Created = DateTimeOffset.Now;
            Contents = new PackageItemsCollection();
        }

        /// <summary>
        /// Gets the location of the package file.
        /// </summary>
        public string PackageFilePathName { get; set; }

        /// <summary>
        /// Gets the type of the file package.
        /// </summary>
        public Types Type { get; set; }

        /// <summary>
        /// Gets the version of the file package.
        /// </summary>
        public BelrofenVersion Version { get; }

        /// <summary>
        /// Gets or sets the device type this file package is made for. This type is based on the device description.
        /// </summary>
        public string DeviceType { get; set; }

        /// <summary>
        /// Gets or sets the creation date of the package.
        /// </summary>
        public DateTimeOffset Created { get; set; }

        /// <summary>
        /// Gets or sets the collection for the content of the file package.
        /// </summary>
        public PackageItemsCollection Contents { get; set; }

        /// <summary>
        /// Creates the filename entry inside a zip archive, depending on the type of content.
        /// </summary>
        /// <param name="type">Item type</param>
        /// <param name="path">Path in which the filename resides</param>
        /// <param name="fileName">Filename only</param>
        /// <returns>Filename for entry inside a package (file backuparchive)</returns>
        public static string CreateFilePathName(PackageItem.Types type, string path = "", string fileName = "")
        {
            // A null fileName counts as empty, so a default name is chosen.
            bool isEmpty = string.IsNullOrEmpty(fileName);

            // Firmware keeps a given fileName unchanged, while the other listed types have their
            // extension replaced. For example, Configuration with "cfg.json" gives "cfg.bin".
            // Unlisted types keep the name as given, or get a random name that keeps its random
            // extension.
            string result = type switch
            {
                PackageItem.Types.Firmware => isEmpty ? Path.ChangeExtension(Filenames.Firmware, Filenames.EncryptedExtension) : fileName,
                PackageItem.Types.Configuration => isEmpty ? Path.ChangeExtension(Filenames.Configuration, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Script => isEmpty ? Path.ChangeExtension(Filenames.Script, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Encrypted => isEmpty ? Path.ChangeExtension(Path.GetRandomFileName(), Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Statistic => isEmpty ? Path.ChangeExtension(Filenames.Statistic, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Calibration => isEmpty ? Path.ChangeExtension(Filenames.Calibration, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.FactoryCalibration => isEmpty ? Path.ChangeExtension(Filenames.FactoryCalibration, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Channels => isEmpty ? Path.ChangeExtension(Filenames.Channels, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.Device => isEmpty ? Path.ChangeExtension(Filenames.Device, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                PackageItem.Types.DeviceAlert => isEmpty ? Path.ChangeExtension(Filenames.DeviceAlert, Filenames.EncryptedExtension) : Path.ChangeExtension(fileName, Filenames.EncryptedExtension),
                _ => isEmpty ? Path.GetRandomFileName() : fileName
            };

            // Path.Combine uses the platform separator, so on Windows "sub" plus "cfg.bin" gives
            // "sub\cfg.bin" as the entry name.
            if (!string.IsNullOrEmpty(path))
            {
                return Path.Combine(path, result);
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Determines if the current collection of <see cref="PackageItem"/> has at least one package targeting the specified device.
        /// </summary>
        /// <param name="device">Target device</param>
        /// <returns>True if at least one firmware targets the device, false otherwise.</returns>
        public bool ContainsFirmwareFor(DeviceModel device)
        {
            // Only a null SerialNumber counts as "any device" here; an empty one must equal
            // device.SerialNumber. Unlike TryGet, the version is not checked.
            return Contents.Any(x => x.HardwareRevision.Equals(device.HardwareRevision) && x.Type == PackageItem.Types.Firmware && (x.SerialNumber == null || x.SerialNumber.Equals(device.SerialNumber)));
        }

        /// <summary>
        /// Determines if the current collection is valid for the device specified.
        /// </summary>
        /// <param name="device">Target device</param>
        /// <returns>True if the file package contains at least one item for this consumer; false otherwise.</returns>
        public bool ContainsParametersFor(DeviceModel device) => Type == Types.Parameter && DeviceType == device.DeviceType && Contents.Any(x => x.Version == device.BelrofenVersion);

        /// <summary>
        /// Obtains a <see cref="PackageItem"/> if found, a NULL if such entry does not exist in the collection.
        /// </summary>
        /// <param name="type">Type of item</param>
        /// <param name="device">Target device</param>
        /// <param name="item">Item found, NULL otherwise</param>
        /// <returns>True if a candidate is found for the given device, false otherwise</returns>
        public bool TryGet(PackageItem.Types type, DeviceModel device, [NotNullWhen(true)] out PackageItem? item)
        {
            // Returns the first match in collection order, not the highest version. Several
            // firmware items at or above the device version are not ranked.
            item = Contents.FirstOrDefault(x =>
            {
                if (x.Type == type)
                {
                    // Non-firmware items need the exact device version. Firmware accepts any
                    // version equal to or newer than the device's.
                    if (type != PackageItem.Types.Firmware ? x.Version == device.BelrofenVersion : x.Version >= device.BelrofenVersion)
                    {
                        // Null or empty SerialNumber makes the item apply to every device of the
                        // type.
                        if (string.IsNullOrEmpty(x.SerialNumber) || x.SerialNumber.Equals(device.SerialNumber))
                        {
                            // The hardware revision is checked only for firmware; other types
                            // ignore it.
                            return type == PackageItem.Types.Firmware ? x.HardwareRevision.Equals(device.HardwareRevision) : true;
                        }
                    }
                }

                return false;
            });

            return item != null;
        }

        /// <summary>
        /// Obtains a <see cref="PackageItem"/> if found, a NULL if such entry does not exist in the collection.
        /// </summary>
        /// <param name="type">Type of item</param>
        /// <param name="item">Item found, NULL otherwise</param>
        /// <returns>True if a candidate is found for the given device, false otherwise</returns>
        public bool TryGet(PackageItem.Types type, [NotNullWhen(true)] out PackageItem? item)
        {
            // Ignores version, serial and hardware; the first item of the type in collection order
            // wins.
            item = Contents.FirstOrDefault(x => x.Type == type);
            return item != null;
        }

        /// <summary>
        /// Determines whether this package file requires an update for the specified firmware version and hardware revision.
        /// </summary>
        /// <param name="belrofenVersion">BELROFEN firmware version.</param>
        /// <param name="hardwareRevision">Hardware revision</param>
        /// <returns>True if a newer version of firmware is found; false otherwise.</returns>
        public bool RequiresClientUpdate(BelrofenVersion belrofenVersion, string hardwareRevision)
        {
            // Validate we have a newer version
            PackageItem candidate = Contents
                .Where(x => x.HardwareRevision == hardwareRevision) // Same hardware
                .OrderByDescending(x => x.Version)                  // Order all packages by version in descending order (4.1.1.0, 4.1.0.0, etc)
                .FirstOrDefault();                                  // Pick the first item, as it is the newer version (e.g. if we have 4.1.1.0 we pick that one, if not map to the second option in the list

            // If not found, return false (maybe we have it in another hardware revision)
            if (candidate == null)
            {
                // Reached when no item has exactly this hardware revision, including when Contents
                // is empty. The ranking above covers items of every type, not only firmware.
                return false;
            }

            // True if the new version is greater than the current version (4.1.1.0 > 4.1.0.0 for example)
            return candidate.Version > belrofenVersion;
        }

        /// <summary>
        /// Adds the specified packageItem into the file package.
        /// </summary>
        /// <param name="data">SourceBuffer to add</param>
        /// <param name="fileName">Filename entry</param>
        /// <param name="type">Item type</param>
        /// <param name="version">Version</param>
        /// <param name="hardwareRevision">Hardware revision</param>
        /// <param name="serialNumber">Device serial number</param>
        /// <param name="articleNumber">Device article number</param>
        /// <param name="deviceTypeCode">Device type code</param>
        public void Add(byte[] data, string fileName, PackageItem.Types type, BelrofenVersion version, string hardwareRevision = "", string serialNumber = "", string articleNumber = "", string deviceTypeCode = "")
        {
            // The checksum is taken over the bytes exactly as given. They are stored verbatim by
            // SaveContents, which never encrypts a SourceBuffer, so fileName is used as is,
            // without CreateFilePathName.
            ushort crc16 = Protocol.CRC16(data, 0);
            PackageItem packageItem = new()
            {
                FileName = fileName,
                FileSize = data.Length,
                SourceBuffer = data,
                Type = type,
                Version = version,
                Checksum = crc16,
                HardwareRevision = hardwareRevision,
                SerialNumber = serialNumber,
                ArticleNumber = articleNumber,
                DeviceTypeCode = deviceTypeCode,
                Created = DateTimeOffset.Now
            };

            Contents.Add(packageItem);
        }

        /// <summary>
        /// Adds the specified file into the file package.
        /// </summary>
        /// <param name="filePathName">File to added</param>
        /// <param name="type">Item type</param>
        /// <param name="version">Version</param>
        /// <param name="hardwareRevision">Hardware revision</param>
        /// <param name="serialNumber">Device serial number</param>
        /// <param name="articleNumber">Device article number</param>
        /// <param name="deviceTypeCode">Device type code</param>
        public void Add(string filePathName, PackageItem.Types type, BelrofenVersion version, string hardwareRevision = "", string serialNumber = "", string articleNumber = "", string deviceTypeCode = "")
        {
            // An empty path and a missing file both raise the same exception.
            if (string.IsNullOrEmpty(filePathName) || !File.Exists(filePathName))
            {
                throw new FileNotFoundException();
            }

            ushort crc16 = Protocol.CRC16(filePathName);
            // The entry name comes from CreateFilePathName with no folder. For example, a Script
            // source "run.lua" is stored as "run.bin", while Firmware keeps its own name.
            PackageItem packageItem = new()
            {
                FileName = CreateFilePathName(type, "", Path.GetFileName(filePathName)),
                SourceFilePathName = filePathName,
                FileSize = new FileInfo(filePathName).Length,
                Type = type,
                Version = version,
                Checksum = crc16,
                HardwareRevision = hardwareRevision,
                SerialNumber = serialNumber,
                ArticleNumber = articleNumber,
                DeviceTypeCode = deviceTypeCode,
                Created = DateTimeOffset.Now
            };

            Contents.Add(packageItem);
        }

        /// <summary>
        /// Marks the specified file to be deleted.
        /// </summary>
        /// <param name="fileName">File to be deleted</param>
        public void Delete(string fileName, BelrofenVersion version, string hardwareRevision = "", string serialNumber = "", string articleNumber = "", string deviceTypeCode = "")
        {
            // Needs a package opened through Create. Items are only flagged here; they are dropped
            // from Contents, and the entry possibly removed, by CleanUp during Save.
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(PackageFilePathName))
            {
                throw new InvalidOperationException();
            }
            else
            {
                // Each empty filter string matches all items, and a version equal to 0 matches any
                // version. Only FileName is always required to match.
                IEnumerable<PackageItem> items = Contents.Where(x =>
                {
                    if (x.FileName.Equals(fileName))
                    {
                        if (version == 0 || x.Version.Equals(version))
                        {
                            if (string.IsNullOrEmpty(hardwareRevision) || x.HardwareRevision.Equals(hardwareRevision))
                            {
                                if (string.IsNullOrEmpty(serialNumber) || x.SerialNumber.Equals(serialNumber))
                                {
                                    if (string.IsNullOrEmpty(articleNumber) || x.ArticleNumber.Equals(articleNumber))
                                    {
                                        return string.IsNullOrEmpty(deviceTypeCode) || x.DeviceTypeCode.Equals(deviceTypeCode);
                                    }
                                }
                            }
                        }
                    }

                    return false;
                });

                // The deferred query runs again for ForEach; nothing modifies Contents in between,
                // so both passes see the same items.
                if (items.Count() > 0)
                {
                    items.ForEach(x => x.MarkedForDelete = true);
                }
                else
                {
                    throw new FileNotFoundException();
                }
            }
        }

        /// <summary>
        /// Prints the content of the file in JSON format.
        /// </summary>
        /// <param name="fileName">Filename entry</param>
        public string Dump(string fileName)
        {
            // Reads from the archive at PackageFilePathName, so an item added but not yet saved
            // has no entry to read.
            if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(PackageFilePathName))
            {
                throw new InvalidOperationException();
            }
            else if (!Contents.Any(x => x.FileName.Equals(fileName)))
            {
                throw new FileNotFoundException($"{fileName} not found!");
            }
            else
            {
                string result = string.Empty;

                // When several items share the name, each is read and only the last one's text is
                // returned.
                Contents.Where(x => x.FileName.Equals(fileName))
                    .ForEach((x) =>
                    {
                        // Task.Run takes the awaits in Deflate off the caller's synchronization
                        // context, so blocking on GetResult cannot wait on itself. Disposing the
                        // reader also disposes the stream.
                        using (MemoryStream stream = Task.Run(() => Deflate(x)).GetAwaiter().GetResult())
                        {
                            using (StreamReader reader = new(stream))
                            {
                                result = reader.ReadToEnd();
                            }
                        }
                    });

                return result;
            }
        }

        /// <summary>
        /// Returns the item's entry content, decrypted for encrypting types and copied raw
        /// otherwise. The caller owns and must dispose the returned stream. The type list must stay
        /// identical to the one in SaveContents, or entries are decrypted that were never
        /// encrypted, or the reverse.
        /// </summary>
        public async Task<MemoryStream> Deflate(PackageItem item)
        {
            Ciphers.XTEA algorithm;
            MemoryStream result = new();

            using (FileStream fileStreamSource = new(PackageFilePathName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (ZipArchive zip = new(fileStreamSource, ZipArchiveMode.Read))
                {
                    // A missing entry raises FileNotFoundException carrying the entry name.
                    ZipArchiveEntry? entrySource = zip.GetEntry(item.FileName) ?? throw new FileNotFoundException(item.FileName);

                    using (Stream streamSource = entrySource.Open())
                    {
                        switch (item.Type)
                        {
                            // What types of files do we encrypt?

                            case PackageItem.Types.Configuration:
                            case PackageItem.Types.Statistic:
                            case PackageItem.Types.Calibration:
                            case PackageItem.Types.FactoryCalibration:
                            case PackageItem.Types.Channels:
                            case PackageItem.Types.Script:
                            case PackageItem.Types.Device:
                            case PackageItem.Types.DeviceAlert:
                            case PackageItem.Types.Encrypted:
                                {
                                    // The entry is buffered into memory first and rewound, so
                                    // decryption reads from position 0 of a stream.
                                    using (MemoryStream sourceEncryptedData = new())
                                    {

                                        // Decrypt file
                                        streamSource.CopyTo(sourceEncryptedData);

                                        sourceEncryptedData.Position = 0;
                                        algorithm = new XTEA(Constants.TRUST_KEY);
                                        await algorithm.DecryptAsync(sourceEncryptedData, result, Constants.TRUST_IV);
                                        break;
                                    }
                                }
                            default:
                                {
                                    streamSource.CopyTo(result);
                                    break;
                                }
                        }
                    }
                }

                // Rewound so callers read from the start without seeking.
                result.Position = 0;
            }

            return result;
        }

        /// <summary>
        /// Saves the in-memory collection to a destionation file.
        /// </summary>
        /// <param name="fileNamePath">Destination file</param>
        /// <param name="overwrite">Overwrite existing file</param>
        /// <exception cref="InvalidOperationException"></exception>
        public async Task Save(string fileNamePath, bool overwrite = false)
        {
            // An empty path derives a name from DeviceType. Dots become underscores so
            // ChangeExtension keeps the full name: "X.2" gives "X_2.bin" instead of "X.bin".
            if (string.IsNullOrEmpty(fileNamePath))
            {
                fileNamePath = Path.ChangeExtension(DeviceType.Replace(".", "_"), Filenames.EncryptedExtension);
            }

            if (string.IsNullOrEmpty(DeviceType))
            {
                throw new InvalidOperationException();
            }

            // An existing file without overwrite is updated in place: entries not rewritten below
            // stay in the archive. Otherwise the file is truncated and only entries written now
            // exist. The archive is flushed when the zip is disposed at the end of this scope.
            if (File.Exists(fileNamePath) && !overwrite)
            {
                using FileStream fileStream = new(fileNamePath, FileMode.Open, FileAccess.ReadWrite);
                using ZipArchive zip = new(fileStream, ZipArchiveMode.Update);

                // CleanUp runs before SaveIndex so the index no longer lists items marked for
                // deletion.
                CleanUp(zip);
                SaveIndex(zip);
                await SaveContents(zip);
            }
            else
            {
                using FileStream fileStream = new(fileNamePath, FileMode.Create, FileAccess.ReadWrite);
                using ZipArchive zip = new(fileStream, ZipArchiveMode.Create);

                // In Create mode CleanUp only removes marked items from Contents; there are no
                // entries to delete yet. Items without a SourceBuffer or SourceFilePathName are
                // listed in the index but get no entry.
                CleanUp(zip);
                SaveIndex(zip);

                await SaveContents(zip);
            }
        }

        /// <summary>
        /// Saves the this object into an in-memory zip archive.
        /// </summary>
        public async Task<MemoryStream> ToMemoryStream()
        {
            MemoryStream memoryStream = new();
            // leaveOpen keeps memoryStream usable after the zip is disposed. Disposing the zip is
            // what writes the archive's central directory. Marked items are not cleaned up here.
            using (ZipArchive zip = new(memoryStream, ZipArchiveMode.Create, true))
            {
                SaveIndex(zip);
                await SaveContents(zip);
            }

            // Position is left at the end of the written archive; readers must seek to 0 first.
            return memoryStream;
        }

        /// <summary>
        /// Create a file package from a given archive
        /// </summary>
        /// <param name="filePathName">Package file</param>
        public static FilePackageModel Create(string filePathName)
        {
            if (string.IsNullOrEmpty(filePathName))
            {
                throw new InvalidOperationException();
            }
            else
            {
                if (!File.Exists(filePathName))
                {
                    throw new FileNotFoundException(filePathName);
                }
                else
                {
                    using FileStream fileStreamSource = new(filePathName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    using ZipArchive zip = new(fileStreamSource, ZipArchiveMode.Read);
                    // The index entry name must match the one written by SaveIndex
                    // ("index_v1.bin").
                    string index = Path.ChangeExtension(Filenames.Index, Filenames.EncryptedExtension);

                    ZipArchiveEntry? entry = zip.GetEntry(index);

                    if (entry != null)
                    {
                        using (Stream eStream = entry.Open())
                        {
                            using (MemoryStream memoryStream = new())
                            {
                                eStream.CopyTo(memoryStream);

                                // A missing index and an index that fails to decrypt or parse both
                                // end in InvalidOperationException. The opened path is assigned
                                // afterwards, so later reads go to this archive.
                                if (TryCreateFromEncryped(memoryStream.ToArray(), out FilePackageModel? package))
                                {
                                    package.PackageFilePathName = filePathName;
                                    return package;
                                }
                                else
                                {
                                    throw new InvalidOperationException();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }
                }
            }
        }

        /// <summary>
        /// Validates a buffer as a package file
        /// </summary>
        /// <param name="encrypted">Encrypted index</param>
        /// <param name="package">Package created, NULL otherwise</param>
        public static bool TryCreateFromEncryped(byte[] encrypted, [NotNullWhen(true)] out FilePackageModel? package)
        {
            package = null;
            // Never throws: any failure in decryption or JSON parsing, or a null result, returns
            // false with package null.
            try
            {
                XTEA algorithm = new(Constants.TRUST_KEY);
                byte[] decrypted = algorithm.Decrypt(encrypted, Constants.TRUST_IV);

                string jsonText = Encoding.UTF8.GetString(decrypted);

                try
                {
                    package = JsonSerializer.Deserialize(jsonText, SerializationContext.Default.FilePackageModel);
                }
                catch
                {
                }

                return package != null;
            }
            catch
            {

            }

            return false;
        }

        /// <summary>
        /// Serializes object into JSON.
        /// </summary>
        public string ToJson() => JsonSerializer.Serialize(this, SerializationContext.Default.FilePackageModel);

        /// <summary>
        /// Serializes object into encrypted JSON.
        /// </summary>
        public byte[] ToEncrypted()
        {
            // Inverse of TryCreateFromEncryped; both must use the same key and IV, or saved
            // indexes cannot be read back.
            byte[] data = Encoding.UTF8.GetBytes(ToJson());
            XTEA algorithm = new(Constants.TRUST_KEY);
            return algorithm.Encrypt(data, Constants.TRUST_IV);
        }

        #region ...

        private void CleanUp(ZipArchive zip)
        {
            // ToList takes a snapshot because Contents.Remove below changes the collection being
            // iterated.
            Contents.Where(x => x.MarkedForDelete).ToList().ForEach(x =>
                {
                    // Only delete the file if we just have 1 instance of it
                    if (Contents.Where(y => y.FileName.Equals(x.FileName)).Count() == 1 && zip.Mode == ZipArchiveMode.Update)
                    {
                        // Entries are shared by name, so an entry is deleted only when its last
                        // remaining item goes. For example, with two marked items named "a.bin",
                        // the first sees a count of 2 and leaves the entry; the second sees 1 and
                        // deletes it.
                        ZipArchiveEntry? zip2Delete = zip.GetEntry(x.FileName);
                        if (zip2Delete != null)
                        {
                            zip2Delete.Delete();
                        }
                    }

                    Contents.Remove(x);
                });
        }

        private void SaveIndex(ZipArchive zip)
        {
            ZipArchiveEntry? entry;
            string index = Path.ChangeExtension(Filenames.Index, Filenames.EncryptedExtension);

            // ZipArchive.CreateEntry adds a second entry with the same name instead of replacing
            // one, so the old index is deleted first in Update mode.
            if (zip.Mode == ZipArchiveMode.Update)
            {
                entry = zip.GetEntry(index);
                if (entry != null)
                {
                    entry.Delete();
                }
            }

            entry = zip.CreateEntry(index);
            using (Stream eStream = entry.Open())
            {
                // The index is written before the item entries and holds the metadata of every
                // item in Contents.
                byte[] data = ToEncrypted();
                eStream.Write(data, 0, data.Length);
            }
        }

        private async Task SaveContents(ZipArchive zip)
        {
            foreach (PackageItem item in Contents)
            {
                // Items loaded from an index carry no source, so their entries are left as they
                // are. The constructor sets SourceFilePathName to empty, hence IsNullOrEmpty
                // rather than a null check.
                if (item.SourceBuffer != null || !string.IsNullOrEmpty(item.SourceFilePathName))
                {
                    ZipArchiveEntry? entry;
                    
                    // Old entries are removed first because CreateEntry would otherwise leave two
                    // entries with this name.
                    if (zip.Mode == ZipArchiveMode.Update)
                    {
                        entry = zip.GetEntry(item.FileName);
                        if (entry != null)
                        {
                            entry.Delete();
                        }
                    }

                    // SourceBuffer takes precedence over SourceFilePathName and is written raw,
                    // whatever the Type.
                    if (item.SourceBuffer != null)
                    {
                        entry = zip.CreateEntry(item.FileName);
                        using Stream eStream = entry.Open();
                        eStream.Write(item.SourceBuffer, 0, item.SourceBuffer.Length);

                        // Leaving the iteration here disposes eStream, completing the entry before
                        // the next one is created.
                        continue;
                    }
                    else if (!string.IsNullOrEmpty(item.SourceFilePathName))
                    {
                        if (zip.Mode == ZipArchiveMode.Update)
                        {
                            entry = zip.GetEntry(item.FileName);
                            if (entry != null)
                            {
                                entry.Delete();
                            }
                        }

                        entry = zip.CreateEntry(item.FileName);
                        using (Stream entryStream = entry.Open())
                        {
                            using (FileStream fileStream = new(item.SourceFilePathName, FileMode.Open, FileAccess.Read, FileShare.Read))
                            {
                                // File sources of these types are encrypted into the entry;
                                // Deflate decrypts exactly this set.
                                switch (item.Type)
                                {
                                    case PackageItem.Types.Configuration:
                                    case PackageItem.Types.Statistic:
                                    case PackageItem.Types.Calibration:
                                    case PackageItem.Types.FactoryCalibration:
                                    case PackageItem.Types.Channels:
                                    case PackageItem.Types.Script:
                                    case PackageItem.Types.Device:
                                    case PackageItem.Types.DeviceAlert:
                                    case PackageItem.Types.Encrypted:
                                        XTEA algorithm = new(Constants.TRUST_KEY);
                                        await algorithm.EncryptAsync(fileStream, entryStream, Constants.TRUST_IV);
                                        break;
                                    default:
                                        fileStream.CopyTo(entryStream);
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }
        }
        #endregion

        #region Static stuff

        /// <summary>
        /// Base names for entries. EncryptedExtension is appended by CreateFilePathName and by the
        /// index handling.
        /// </summary>
        public struct Filenames
        {
            public const string BackupFileExtension = ".brivevik";
            public const string Firmware= "firmware";
            /// <summary>
            /// Renaming this prevents Create from finding the index in existing packages.
            /// </summary>
            public const string Index = "index_v1";
            public const string EncryptedExtension = ".bin";
            public const string Configuration = "config";
            public const string Script = "script";
            public const string Statistic = "statistic";
            public const string Channels = "channels";
            public const string Calibration = "calibration";
            public const string FactoryCalibration = "factory_calibration";
            public const string Device = "device";
            public const string DeviceAlert = "device_alert";
        }

        /// <summary>
        /// Kind of package as a whole; ContainsParametersFor only accepts Parameter.
        /// </summary>
        public enum Types
        {
            Firmware,
            Brivevik,
            Parameter,
            Product
        }

        #endregion
    }
}
