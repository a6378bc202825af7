/*
 * Builds an alert block from a JSON resource named by a block template. Create fills parameters,
 * then live values, then GUI, and last completes GUI addresses with the block's channel and block
 * ids. A missing resource throws FileNotFoundException. Any exception inside the build, not only a
 * parse failure, is rethrown as JsonException naming the file, and a null deserialization result
 * gives null.
 */
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System.Text.Json;

namespace GARRIRIA.Models.Factory
{
    public class DeviceAlertBlockModel : BlockModelBase
    {
        public DeviceAlertBlockModel(UInt32 channelId, UInt32 id, DeviceModel device) : base(id, device) 
        {
            ChannelId = channelId;
            // Starts as an empty collection bound to the device; Create fills it from the
            // resource.
            LiveValues = new(device);
        }

        #region P R O P E R T I E S

        public LiveValuesCollection LiveValues { get; set; }
        #endregion

        #region S T A T I C  M E T H O D S  ---  F A C T O R Y

        public static DeviceAlertBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using Stream stream = Resources.Reader(template.Filename);
                using StreamReader reader = new(stream);
                string content = reader.ReadToEnd();
                try
                {
                    JsonDeviceAlertModel? jdam = JsonSerializer.Deserialize<JsonDeviceAlertModel>(content, SerializationContext.Default.JsonDeviceAlertModel);
                    if (jdam is not null)
                    {
                        DeviceAlertBlockModel block = new(template.ChannelId, template.Id, device)
                        {
                            Alias = template.Alias,
                            NameResourceId = jdam.NameResourceId,
                            HelpContextId = jdam.HelpContextId,
                        };
                        // Parameters and live values use the template's block id, and the
                        // parameters also take its alias. These ids also let CompleteAdresses give
                        // the GUI its channel and block addresses.
                        block.Parameters.Add(jdam.Parameters, device, block.ChannelId, template.Id, template.Alias);
                        block.LiveValues.Add(jdam.LiveValues, block.ChannelId, template.Id);
                        block.Gui.Add(jdam.Gui);
                        // Runs after the GUI entries are added, so they get the device, channel
                        // and block ids.
                        GuiModelBase.CompleteAdresses(block.Gui, device, block.ChannelId, template.Id);

                        return block;
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    throw new JsonException($"Parsing Error in DeviceAlert {template.Filename}: {ex.Message}");
                }
            }
            throw new FileNotFoundException($"Missing needed \"{template.Filename}\" DeviceAlert resource!");
        }
        #endregion
    }
}
