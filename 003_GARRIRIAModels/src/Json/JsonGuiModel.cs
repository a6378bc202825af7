/*
 * One node of a block's GUI tree as stored in JSON: control type and options, size, spacing,
 * margins, paddings, resource IDs and extra settings such as an address, a parameter or signal
 * data. Type, Options, Address, Parameter and Binding are read and written through their own
 * converters. Children holds nested nodes of the same type, so a whole layout deserializes
 * recursively.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using System.Text.Json.Serialization;
using static GARRIRIA.Models.Gui.Base.GuiModelBase;

namespace GARRIRIA.Models.Json
{
    public class JsonGuiModel : IGuiAddress
    {
        #region Basic properties

        [JsonPropertyName("type")]
        [JsonConverter(typeof(JsonGuiTypeConverter))]
        public ControlTypes Type { get; set; } = default;

        [JsonPropertyName("options")]
        [JsonConverter(typeof(JsonGuiOptionsConverter))]
        public ControlOptions Options { get; set; } = default;

        [JsonPropertyName("width")]
        public double Width { get; set; } = default;

        [JsonPropertyName("height")]
        public double Height { get; set; } = default;

        [JsonPropertyName("spacing")]
        public double Spacing { get; set; } = default;

        [JsonPropertyName("name_resource_id")]
        public string NameResourceId { get; set; } = string.Empty;

        [JsonPropertyName("help_context_id")]
        public string HelpContextId { get; set; } = string.Empty;

        /// <summary>
        /// Populate makes the deserializer add the JSON items to the list already in place instead
        /// of assigning a new one. Each node starts with an empty list, so the result holds just
        /// the JSON items.
        /// </summary>
        [JsonPropertyName("margins")]
        [JsonObjectCreationHandling(JsonObjectCreationHandling.Populate)]
        public List<double> Margins { get; set; } = [];

        [JsonPropertyName("paddings")]
        [JsonObjectCreationHandling(JsonObjectCreationHandling.Populate)]
        public List<double> Paddings { get; set; } = [];

        [JsonPropertyName("debug")]
        public bool Debug { get; set; } = default;

        #endregion

        #region Additional configurations

        [JsonPropertyName("max_length")]
        public int MaxLength { get; set; }

        /// <summary>
        /// Address, Parameter and Children have no initializer and stay null when their keys are
        /// absent.
        /// </summary>
        [JsonPropertyName("address")]
        [JsonConverter(typeof(JsonGuiAddressConverter))]
        public AddressModel? Address { get; set; }

        [JsonPropertyName("parameter")]
        [JsonConverter(typeof(JsonParameterConverter))]
        public JsonParameterModel? Parameter { get; set; }

        [JsonPropertyName("version")]
        public GuiLabelSignalTypeModel.Versions Version { get; set; }

        #endregion

        #region Signal data

        [JsonPropertyName("signal_type")]
        public InterfaceModel.SignalTypes SignalType { get; set; }

        [JsonPropertyName("signal_flow")]
        public InterfaceModel.SignalFlowDirections SignalFlow { get; set; }

        #endregion

        #region Childrens

        [JsonPropertyName("childrens")]
        public JsonGuiChildrens? Children { get; set; }

        #endregion

        #region Bindings

        [JsonPropertyName("binding")]
        [JsonConverter(typeof(JsonGuiBindingConverter))]
        public BindingVariants Binding { get; set; }

        #endregion

        #region Actions

        /// <summary>
        /// Unlike Children, Actions starts as an empty collection, so it is not null when the
        /// actions key is absent from the JSON.
        /// </summary>
        [JsonPropertyName("actions")]
        public ActionsCollection Actions { get; set; } = [];

        #endregion
    }
}
