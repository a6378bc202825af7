/*
 * Builds a configuration block from a JSON resource. Its parameters are queried by alias to answer
 * questions about the device's configuration. IsAppTypeSupported checks membership in the
 * application-types list. TryGet reads a per-index signal type name. GetMinimalValue and
 * GetMaximalValue look up an interface in the device context and pick a limit parameter from its
 * signal flow and signal type. They then read the element at interfaceId minus the interface's
 * BaseIndex. Every lookup falls back to false, Undefined or 0 instead of throwing when a parameter
 * is missing.
 */
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System.Text.Json;

namespace GARRIRIA.Models.Factory
{
    public class ConfigurationBlockModel: BlockModelBase
    {
        /// <summary>
        /// Unlike the channel, this block keeps both a channel id and its own block id from the
        /// template.
        /// </summary>
        public ConfigurationBlockModel(UInt32 channelId, UInt32 id, DeviceModel device) : base(id, device)
        {
            ChannelId = channelId;
        }

        #region M E T H O D S

        /// <summary>
        /// Returns false both when the application-types parameter is missing and when the value
        /// does not contain appType.
        /// </summary>
        public bool IsAppTypeSupported(uint appType)
        {
            if (Parameters.TryGet(Aliases.ApplicationTypes, out var param))
            {
                if (param.Value.Contains(appType))
                {
                    return true;
                }
            }
            return false;
        }

        public bool TryGet(Aliases alias, uint index, out InterfaceModel.SignalTypes signalType)
        {
            if (Parameters.TryGet(alias, out var param))
            {
                // An empty entry counts as not set. A non-empty name that is not a SignalTypes
                // member makes Enum.Parse throw instead of returning false.
                if (param.Value.TryGet(index, out string? content) && !string.IsNullOrEmpty(content)) // is set and not blocked
                {
                    signalType = Enum.Parse<InterfaceModel.SignalTypes>(content!);
                    return true;
                }
            }
            signalType = InterfaceModel.SignalTypes.Undefined;
            return false;
        }

        /// <summary>
        /// Returns 0 when the device, context or interface is missing, when either limit parameter
        /// is absent, when the signal type matches no case, or when the element is missing or not a
        /// number. A non-Undefined signalType argument overrides the interface's own type. Example:
        /// interface 5 with BaseIndex 3 reads element 2 of the chosen parameter.
        /// </summary>
        public double GetMinimalValue(uint interfaceId, InterfaceModel.SignalTypes signalType = InterfaceModel.SignalTypes.Undefined)
        {
            double min = 0d;
            Value value = new();
            if (Device is not null && Device.Context is not null && Device.Context.Interfaces.TryGet(interfaceId, out InterfaceModel? iface))
            {
                switch (iface.SignalFlow)
                {
                    case InterfaceModel.SignalFlowDirections.Input:
                        if (Parameters.TryGet(Aliases.AnalogInputVoltageMin, out ParameterModel? vimin) && Parameters.TryGet(Aliases.AnalogInputCurrentMin, out ParameterModel? iimin))
                        {
                            switch (signalType is not InterfaceModel.SignalTypes.Undefined ? signalType : iface.SignalType)
                            {
                                case InterfaceModel.SignalTypes.Voltage:
                                    value = vimin.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Current:
                                    value = iimin.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Digital:
                                    value = new(0);
                                    break;
                            }
                        }
                        break;
                    case InterfaceModel.SignalFlowDirections.Output:
                        if (Parameters.TryGet(Aliases.AnalogOutputVoltageMin, out ParameterModel? vomin) && Parameters.TryGet(Aliases.AnalogOutputCurrentMin, out ParameterModel? iomin))
                        {
                            switch (signalType is not InterfaceModel.SignalTypes.Undefined ? signalType : iface.SignalType)
                            {
                                case InterfaceModel.SignalTypes.Voltage:
                                    value = vomin.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Current:
                                    value = iomin.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Solenoid:
                                    value = new(0);
                                    break;
                            }
                        }
                        break;
                }
                // The interfaceId > 0 check means interface 0 always yields 0. The element is
                // parsed with double.TryParse, which follows the current culture.
                if (interfaceId > 0 && value.TryGet(interfaceId - iface.BaseIndex, out string? content) && content is not null && double.TryParse(content, out double minimal))
                {
                    min = minimal;
                }
            }
            return min;
        }

        /// <summary>
        /// Mirrors GetMinimalValue for the max parameters. For outputs, the SolenoidCurrents
        /// parameter must also exist, otherwise voltage and current outputs get 0 as well.
        /// </summary>
        public double GetMaximalValue(uint interfaceId, InterfaceModel.SignalTypes signalType = InterfaceModel.SignalTypes.Undefined)
        {
            double max = 0d;
            Value value = new();
            if (Device is not null && Device.Context is not null && Device.Context.Interfaces.TryGet(interfaceId, out InterfaceModel? iface))
            {
                switch (iface.SignalFlow)
                {
                    case InterfaceModel.SignalFlowDirections.Input:
                        if (Parameters.TryGet(Aliases.AnalogInputVoltageMax, out ParameterModel? vimax) && Parameters.TryGet(Aliases.AnalogInputCurrentMax, out ParameterModel? iimax))
                        {
                            switch (signalType is not InterfaceModel.SignalTypes.Undefined ? signalType : iface.SignalType)
                            {
                                case InterfaceModel.SignalTypes.Voltage:
                                    value = vimax.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Current:
                                    value = iimax.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Digital:
                                    value = new(1);
                                    break;
                            }
                        }
                        break;
                    case InterfaceModel.SignalFlowDirections.Output:
                        // All three output parameters are required together, before the signal
                        // type is even looked at.
                        if (Parameters.TryGet(Aliases.AnalogOutputVoltageMax, out ParameterModel? vomax) && Parameters.TryGet(Aliases.AnalogOutputCurrentMax, out ParameterModel? iomax) && Parameters.TryGet(Aliases.SolenoidCurrents, out ParameterModel? sol))
                        {
                            switch (signalType is not InterfaceModel.SignalTypes.Undefined ? signalType : iface.SignalType)
                            {
                                case InterfaceModel.SignalTypes.Voltage:
                                    value = vomax.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Current:
                                    value = iomax.Value;
                                    break;
                                case InterfaceModel.SignalTypes.Solenoid:
                                    value = sol.Value;
                                    break;
                            }
                        }
                        break;
                }
                if (interfaceId > 0 && value.TryGet(interfaceId - iface.BaseIndex, out string? content) && content is not null && double.TryParse(content, out double maximal))
                {
                    max = maximal;
                }
                // Forces 1 only when Digital is passed as the argument. When Digital comes from
                // the interface, the result instead depends on reading the Value built from 1.
                if (signalType is InterfaceModel.SignalTypes.Digital)
                {
                    max = 1;
                }
            }
            return max;
        }
        #endregion

        #region S T A T I C  M E T H O D S  ---  F A C T O R Y
        /// <summary>
        /// Any exception raised while deserializing or adding parameters is rethrown as
        /// JsonException naming the file. A missing resource throws FileNotFoundException, and a
        /// null result from deserialization returns null.
        /// </summary>
        public static ConfigurationBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using Stream stream = Resources.Reader(template.Filename);
                using StreamReader reader = new(stream);
                string content = reader.ReadToEnd();
                try
                {
                    JsonConfigurationBlockModel? jcbm = JsonSerializer.Deserialize<JsonConfigurationBlockModel>(content, SerializationContext.Default.JsonConfigurationBlockModel);
                    if (jcbm is not null)
                    {
                        // The nested initializer calls Parameters.Add with these five arguments on
                        // the existing collection instead of assigning a new one.
                        return new ConfigurationBlockModel(template.ChannelId, template.Id, device)
                        {
                            Alias = template.Alias,
                            NameResourceId = jcbm.NameResourceId,
                            HelpContextId = jcbm.HelpContextId,
                            Parameters = { { jcbm.Parameters, device, template.ChannelId, template.Id, template.Alias } }
                        };
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    throw new JsonException($"Parsing Error in configuration {template.Filename}: {ex.Message}");
                }
            }
            throw new FileNotFoundException($"Missing needed \"{template.Filename}\" configuration resource!");
        }
        #endregion
    }
}
