/*
 * Describes one entry of a file package: its metadata is serialized into the package index, while
 * the JSON-ignored members hold where its bytes come from and whether the next save drops it.
 */
using GARRIRIA.Models.Factory;
using System;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Files
{
    public record PackageItem
    {
        public enum Types
        {
            Undefined,
            Firmware,
            Configuration,
            Channels,
            Script,
            Encrypted,
            Statistic,
            Calibration,
            FactoryCalibration,
            Device,
            DeviceAlert,
            Thumbnail
        }

        #region Properties
        public string FileName { get; set; }

        /// <summary>
        /// When non-null, SaveContents writes these bytes to the zip entry as they are, with no
        /// encryption, and ignores SourceFilePathName.
        /// </summary>
        [JsonIgnore]
        public byte[]? SourceBuffer { get; set; }

        [JsonIgnore]
        public string? SourceFilePathName { get; set; }

        /// <summary>
        /// Set by Delete; CleanUp removes marked items before saving.
        /// </summary>
        [JsonIgnore]
        public bool MarkedForDelete { get; set; }
        public string HardwareRevision { get; set; }
        public BelrofenVersion Version { get; set; }
        public string ArticleNumber { get; set; }
        public string DeviceTypeCode { get; set; }
        public long FileSize { get; set; }
        public Types Type { get; set; }
        public ushort Checksum { get; set; }
        public DateTimeOffset Created { get; set; }
        public string SerialNumber { get; set; }
        #endregion

        #region Constructors & Destructor
        public PackageItem() 
        {
            FileName = string.Empty;
            // Empty rather than null, so items read back from an index are skipped by
            // SaveContents.
            SourceFilePathName = string.Empty;
            HardwareRevision = string.Empty;
            ArticleNumber = string.Empty;
            DeviceTypeCode = string.Empty;
            Created = DateTimeOffset.Now;
            SerialNumber = string.Empty;
        }
        #endregion
    }
}
