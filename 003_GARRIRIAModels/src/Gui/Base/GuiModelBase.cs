using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Json;

namespace GARRIRIA.Models.Gui.Base;

/// <summary>
/// Base of the GUI elements a block or channel description holds. Create builds the element for a
/// JSON node; CompleteAdresses ties the addresses of a built tree to a device and channel.
/// </summary>
public abstract class GuiModelBase
{
    #region Enumerations

    public enum ControlTypes
    {
        Undefined,
        // Elements of a description
        AlertsList,
        Calibration,
        Column,
        Differencer,
        Fieldset,
        Flexbox,
        FunctionBlock,
        Label,
        LabelInterface,
        LabelLiveValue,
        LabelSignalType,
        MeasurePoints,
        NumericInput,
        Row,
        SelectApplication,
        SelectChannelEnable,
        SelectCommandFunction,
        SelectFrequency,
        SelectInterface,
        SelectSignalType,
        Spacer,
        Switch,
        TemperatureDiagram,
        TextInput,
        ResetAlerts,
        RestoreFactoryParameters,
        // Senders of the app's control messages
        BlockEditor,
        DeviceSelect,
        Schema,
        SelectChannel,
        SelectProduct,
    }

    /// <summary>
    /// Virtual and AddressIsVirtual are one flag: an address that points at a virtual parameter.
    /// </summary>
    [Flags]
    public enum ControlOptions
    {
        None = 0,
        Editor = 1,
        Virtual = 2,
        AddressIsVirtual = Virtual,
        ReadOnly = 4,
        WriteOnly = 8,
        NoDataEvent = 16,
        NoAutoUpdate = 32,
        Disable = 64,
        Enable = 128,
        ShowUnit = 256,
        Offline = 512,
    }

    public enum BindingVariants
    {
        Expected,
        Current,
        Weight,
        Symbol,
    }

    public enum CallbackOptions
    {
        None,
        NoCallback,
        Nothing,
        Padding,
        Horizontal,
        Vertical,
        AddressChange,
    }

    public enum ControlErrors
    {
        NoErrors,
        ValueNotAllowed,
    }

    #endregion

    #region Properties

    public ControlTypes Type { get; set; }
    public ControlOptions Options { get; set; }
    public bool Debug { get; set; }
    public ActionsCollection Actions { get; set; } = [];

    #endregion

    #region Methods

    /// <summary>
    /// Builds the element for the node's type and copies every property the element shares with
    /// the node by name; a number held as text is parsed. Children are built the same way. A node
    /// of no known type gives null.
    /// </summary>
    public static GuiModelBase? Create(JsonGuiModel json)
    {
        GuiModelBase? model = json.Type switch
        {
            ControlTypes.AlertsList => new GuiAlertsModel(),
            ControlTypes.Calibration => new GuiCalibrationModel(),
            ControlTypes.Column => new GuiColumnModel(),
            ControlTypes.Differencer => new GuiDifferencerModel(),
            ControlTypes.Fieldset => new GuiFieldsetModel(),
            ControlTypes.Flexbox => new GuiFlexboxModel(),
            ControlTypes.FunctionBlock => new GuiFunctionBlockModel(),
            ControlTypes.Label => new GuiLabelModel(),
            ControlTypes.LabelInterface => new GuiLabelInterfaceModel(),
            ControlTypes.LabelLiveValue => new GuiLiveValueModel(),
            ControlTypes.LabelSignalType => new GuiLabelSignalTypeModel(),
            ControlTypes.MeasurePoints => new GuiMeasurePointsModel(),
            ControlTypes.NumericInput => new GuiNumericInputModel(),
            ControlTypes.Row => new GuiRowModel(),
            ControlTypes.SelectApplication => new GuiSelectApplicationModel(),
            ControlTypes.SelectChannelEnable => new GuiSelectChannelEnableModel(),
            ControlTypes.SelectCommandFunction => new GuiSelectSetPointFunctionModel(),
            ControlTypes.SelectFrequency => new GuiSelectFrequencyModel(),
            ControlTypes.SelectInterface => new GuiSelectInterfaceModel(),
            ControlTypes.SelectSignalType => new GuiSelectSignalTypeModel(),
            ControlTypes.Spacer => new GuiSpacerModel(),
            ControlTypes.Switch => new GuiSwitchModel(),
            ControlTypes.TemperatureDiagram => new GuiTemperatureDiagramModel(),
            ControlTypes.TextInput => new GuiTextInputModel(),
            ControlTypes.ResetAlerts => new GuiResetAlertsModel(),
            ControlTypes.RestoreFactoryParameters => new GuiRestoreFactoryParametersModel(),
            _ => null,
        };

        if (model is null)
        {
            return null;
        }

        foreach (var property in model.GetType().GetProperties())
        {
            var value = typeof(JsonGuiModel).GetProperty(property.Name)?.GetValue(json);
            if (value is string text && property.PropertyType == typeof(int))
            {
                value = int.TryParse(text, out var number) ? number : 0;
            }
            if (property.CanWrite && value is not null && value is not JsonGuiChildrens && property.PropertyType.IsInstanceOfType(value))
            {
                property.SetValue(model, value);
            }
        }

        if (model is IGuiContainer container)
        {
            container.Children.Add(json.Children);
        }

        return model;
    }

    /// <summary>
    /// Gives every addressed element of the tree the device and fills the channel and, where
    /// given, the function block its address leaves open.
    /// </summary>
    public static void CompleteAdresses(GuisCollection guis, DeviceModel device, uint channelId, uint? functionBlockId = null)
    {
        foreach (var gui in guis)
        {
            if (gui is IGuiAddress { Address: not null } addressed)
            {
                addressed.Address.Complete(channelId, functionBlockId, null, device);
            }
            if (gui is IGuiContainer container)
            {
                CompleteAdresses(container.Children, device, channelId, functionBlockId);
            }
        }
    }

    #endregion
}
