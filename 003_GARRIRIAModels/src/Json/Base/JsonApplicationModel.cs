/*
 * Holds one application definition for JSON: a schema reference, an Id and a three-part version, a
 * culture-dependent name and description, parameter and calibration lists, and optional
 * configuration, statistic and function blocks. Instances are read and written through the
 * source-generated SerializationContext. Validate passes an instance to the schema validator, and
 * Dispose empties the collections and resets the values.
 */
using GARRIRIA.Extensions.Application;
using GARRIRIA.Models.Application;
using GARRIRIA.Models.Json.Serialization.Collections;
using GARRIRIA.Models.Json.Simplyfied;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Json.Base
{
    [DebuggerDisplay("{" + nameof(DebuggerDisplay) + ",nq}")]
    public partial class JsonApplicationModel : IDisposable
    {
        #region Constructor

        public JsonApplicationModel()
        => Init();

        #endregion

        #region Properties

        /// <summary>
        /// Name is passed through Jalnenex.DecodeName before display; the -3 alignment pads Id and
        /// each version byte to three characters so listings line up.
        /// </summary>
        public string DebuggerDisplay => $"{Id,-3}. {Models.Application.Jalnenex.DecodeName(Name)} - [P{Major,-3}.S{Minor,-3}.F{Patch,-3}]: {Description}"; 

        /// <summary>
        /// aktueller Pfad zum Schema
        /// </summary>
        public Uri? Uri { get; set; } = new(StrSchemaUri, UriKind.Relative);

        /// <summary>
        /// notwendig für die Activierung der Schema-Validierung
        /// ist immer gleich dem vom Serializer generierten JSON-Pfad ("_schema") in JsonApplicationModel
        /// </summary>
        [JsonPropertyName("$schema")]
        public Uri? Schema { get; set; } = new(StrSchemaUri, UriKind.Relative);

        /// <summary>
        /// DebuggerDisplay left-aligns these bytes to width three, so Major 1, Minor 2, Patch 0
        /// appears as [P1  .S2  .F0  ].
        /// </summary>
        public byte Id { get; set; } = default;
        public byte Major { get; set; } = default;
        public byte Minor { get; set; } = default;
        public byte Patch { get; set; } = default;

        public CultureCollection Name { get; set; } = [];
        public CultureCollection Description { get; set; } = [];

        public List<JsonParameterModel> Parameters { get; set; } = [];
        public List<string> Calibrations { get; set; } = [];

        /// <summary>
        /// Null by default, so the context's WhenWritingNull option leaves unset lists out of the
        /// JSON instead of writing them as empty arrays.
        /// </summary>
        public List<JsonConfigurationBlockModel>? Configurations { get; set; } = default;
        public List<JsonStatisticBlockModel>? Statistics { get; set; } = default;
        public List<JsonFunctionBlockModel>? Functions { get; set; } = default;

        #endregion

        #region Methods

        public static void Validate(JsonApplicationModel app) => Tools.JsonSchemaValidator.Validate(app);

        #region Dispose

        /// <summary>
        /// Name and Description are disposed before they are dropped because CultureCollection is
        /// itself disposable. Call this once and then discard the instance: afterwards Name,
        /// Description, Parameters and Calibrations are null, so DebuggerDisplay or a second
        /// Dispose would meet null references.
        /// </summary>
        public void Dispose()
        {
            Uri = default;
            Schema = default;
            Id = default;
            Major = default;
            Minor = default;
            Patch = default;

            Description.Dispose();
            Description = default!;
            Name.Dispose();
            Name = default!;

            Parameters.Clear();
            Parameters = default!;
            Calibrations.Clear();
            Calibrations = default!;

            // These three lists may be null if they were never set or were absent from the JSON,
            // hence the null-conditional Clear.
            Configurations?.Clear();
            Configurations = default!;
            Statistics?.Clear();
            Statistics = default!;
            Functions?.Clear();
            Functions = default!;

            GC.SuppressFinalize(this);
        }

        #region Init

        /// <summary>
        /// The attribute lets nullable analysis treat these four members as set once the
        /// constructor calls Init; their values come from the property initializers, which run
        /// before the constructor body.
        /// </summary>
        [MemberNotNull(
            nameof(Name),
            nameof(Description),
            nameof(Parameters),
            nameof(Calibrations))]
        private void Init() { }
        #endregion

        #endregion

        #endregion
    }
}
