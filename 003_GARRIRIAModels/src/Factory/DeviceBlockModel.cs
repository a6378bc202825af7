/*
 * Builds the device-level block from a JSON resource, following the same path as the other block
 * factories: parameters, live values, GUI, then address completion. If the block has a Name
 * parameter, Create also subscribes a handler that copies each new Value of that parameter into
 * Device.Name. Dispose removes that subscription and disposes LiveValues, and does both before the
 * base class disposes. A _disposed flag makes repeated Dispose calls do nothing.
 */
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System.ComponentModel;
using System.Text.Json;

namespace GARRIRIA.Models.Factory
{
    public class DeviceBlockModel : BlockModelBase
    {
        /// <summary>
        /// Set after the first Dispose so that later calls skip all cleanup.
        /// </summary>
        private bool _disposed;

        public DeviceBlockModel(UInt32 channelId, UInt32 id, DeviceModel device) : base(id, device)
        {
            ChannelId = channelId;
            LiveValues = new(device);
        }
        public LiveValuesCollection LiveValues { get; set; }

        #region D E S T R U C T O R

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // dispose managed state (managed objects)
                    if (Parameters.TryGet(Aliases.Name, out ParameterModel? name))
                    {
                        name.PropertyChanged -= OnDeviceNameParameterChangedHandler;
                    }
                    // LiveValues is disposed here because it belongs to this block.
                    LiveValues.Dispose();
                }

                base.Dispose(disposing);
                _disposed = true;
            }
        }

        #endregion

        #region S T A T I C  M E T H O D S  ---  F A C T O R Y

        /// <summary>
        /// Throws FileNotFoundException when the resource is absent. Any exception inside the try,
        /// including from Add or CompleteAdresses, is rethrown as JsonException naming the file,
        /// and a null deserialization result returns null.
        /// </summary>
        public static DeviceBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using Stream stream = Resources.Reader(template.Filename);
                using StreamReader reader = new(stream);
                string content = reader.ReadToEnd();
                try
                {
                    JsonDeviceBlockModel? jdbm = JsonSerializer.Deserialize<JsonDeviceBlockModel>(content, SerializationContext.Default.JsonDeviceBlockModel);
                    if (jdbm is not null)
                    {
                        DeviceBlockModel block = new(template.ChannelId, template.Id, device)
                        {
                            Alias = template.Alias,
                            NameResourceId = jdbm.NameResourceId,
                            HelpContextId = jdbm.HelpContextId,
                        };
                        block.Parameters.Add(jdbm.Parameters, device, block.ChannelId, template.Id, template.Alias);
                        block.LiveValues.Add(jdbm.LiveValues, block.ChannelId, template.Id);
                        block.Gui.Add(jdbm.Gui);
                        GuiModelBase.CompleteAdresses(block.Gui, device, block.ChannelId, template.Id);

                        // The handler is attached only after the parameters are loaded. The
                        // initial name is therefore not copied to the device here, only later
                        // changes of Value.
                        if (block.Parameters.TryGet(Aliases.Name, out ParameterModel? pm))
                        {
                            pm.PropertyChanged += block.OnDeviceNameParameterChangedHandler;
                        }
                        return block;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    throw new JsonException($"Parsing Error in DeviceBlock {template.Filename}: {ex.Message}");
                }
            }
            throw new FileNotFoundException($"Missing needed \"{template.Filename}\" DeviceBlock resource!");
        }
        #endregion

        #region M E T H O D S

        private void OnDeviceNameParameterChangedHandler(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is nameof(ParameterModel.Value))
            {
                // Does nothing when the block has no device.
                if (sender is ParameterModel param && Device is not null)
                {
                    // The cast result may be null, and Device.Name then becomes null.
                    Device.Name = (String?)param.Value;
                }
            }
        }
        #endregion
    }
}
