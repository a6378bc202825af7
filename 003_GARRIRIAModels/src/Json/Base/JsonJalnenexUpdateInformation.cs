/*
 * Carries update information for an existing release, made up of a schema reference and the IDs of
 * the affected devices. It is serialized through the same source-generated context as the
 * application model, and Dispose resets the URIs and empties the device list.
 */
using GARRIRIA.Extensions.Application;
using GARRIRIA.Models.Application;
using GARRIRIA.Models.Json.Serialization.Collections;
using GARRIRIA.Models.Json.Simplyfied;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public partial class JsonJalnenexUpdateInformation : IDisposable
    {
        #region Properties

        /// <summary>
        /// [..10] keeps the first ten characters of DateOfGeneration; a null value gives empty
        /// text, but a non-null string shorter than ten characters throws.
        /// </summary>
        public string DebuggerDisplay => $"[v{SchemaVersion}-v{ParserVersion}] {DateOfGeneration?[..10]} - {AffectedDevices.Count} ";

        public Uri? SchemaUri { get; set; } = new(StrSchemaUri, UriKind.Relative);

        [JsonPropertyName("\u0024schema")]
        public Uri? Schema { get; set; } = new(StrSchemaUri, UriKind.Relative);

        /// <summary>
        /// Liste enthält die ID der Bausteine die auf einem bestehende App-Release bzw. auf dessen UpdateInformation angeführt wird.
        /// </summary>
        public List<uint> AffectedDevices { get; set; } = [];

        #endregion

        #region Methods

        public static void Validate(JsonJalnenexUpdateInformation info) => Tools.JsonSchemaValidator.Validate(info);

        #region Dispose

        /// <summary>
        /// The list is only emptied, not nulled, so DebuggerDisplay still works after Dispose.
        /// </summary>
        public void Dispose()
        {
            SchemaUri = default;
            Schema = default;
            AffectedDevices.Clear();

            GC.SuppressFinalize(this);
        }

        #endregion

        #endregion
    }
}
