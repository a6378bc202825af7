/*
 * Builds a calibration function block from a JSON resource named by a template. The template
 * supplies the channel, id and alias; the JSON supplies names, parameters, virtual parameters and
 * GUI. The GUI addresses are completed last with the block's channel and id.
 */
using System;
using System.IO;
using System.Text.Json;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Factory
{
    public class CalibrationBlockModel : BlockModelBase
    {
        public CalibrationBlockModel(uint channelId, uint id, DeviceModel device) 
            : base(id, device)
        {
            ChannelId = channelId;
        }

        /// <summary>
        /// Hides BlockModelBase.Create, so which Create runs depends on the static type the call is
        /// written against. Throws FileNotFoundException for a missing resource and returns null
        /// when the JSON deserializes to null.
        /// </summary>
        public static new CalibrationBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using (Stream stream = Resources.Reader(template.Filename)!)
                {
                    using (StreamReader reader = new StreamReader(stream!))
                    {
                        var json = reader.ReadToEnd();
                        try
                        {
                            var calibrationBlockJson = JsonSerializer.Deserialize(json, SerializationContext.Default.JsonCalibrationBlockModel);

                            if (calibrationBlockJson != null)
                            {
                                var motorBlock = new CalibrationBlockModel(template.ChannelId, template.Id, device)
                                {
                                    Alias = template.Alias,
                                    NameResourceId = calibrationBlockJson.NameResourceId,
                                    HelpContextId = calibrationBlockJson.HelpContextId
                                };

                                // Parameters and virtual parameters get the same device, channel,
                                // template id and alias, so both sets address the same block.
                                motorBlock.Parameters.Add(calibrationBlockJson.Parameters, device, motorBlock.ChannelId, template.Id, template.Alias);
                                motorBlock.VirtualParameters.Add(calibrationBlockJson.VirtualParameters, device, motorBlock.ChannelId, template.Id, template.Alias);

                                motorBlock.Gui.Add(calibrationBlockJson.Gui);

                                // Runs after the GUI entries are added, so their addresses can be
                                // filled with this block's channel and id.
                                GuiModelBase.CompleteAdresses(motorBlock.Gui, device, motorBlock.ChannelId, motorBlock.Id);

                                return motorBlock;
                            }
                            return null;
                        }
                        catch (Exception e)
                        {
                            // Any failure while building the block, not only a parse error, is
                            // reported as a JsonException with the file name and the original
                            // message.
                            throw new System.Text.Json.JsonException("Parsing Error in CalibrationBlock " + template.Filename + ": " + e.Message);
                        }
                    }
                }
            }
            else
            {
                throw new FileNotFoundException("Missing needed \"" + template.Filename + "\" CalibrationBlock resource!");
            }
        }
    }
}
