/*
 * Builds a statistics block from the JSON resource named by a block template: the file is read
 * whole, deserialized through the generated serialization context, and its parameters, virtual
 * parameters and GUI tree are attached with addresses tied to the device, the template's channel
 * and the block's id.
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
    /// <summary>
    /// Statistics block built from a bundled JSON resource.
    /// </summary>
    public class StatisticsBlockModel : BlockModelBase
    {
        /// <summary>
        /// Keeps the template's channel for the block; Create relies on it when adding parameters
        /// and completing GUI addresses.
        /// </summary>
        public StatisticsBlockModel(uint channelId, uint id, DeviceModel device) 
            : base(id, device)
        {
            ChannelId = channelId;
        }

        /// <summary>
        /// Hides the base Create; a resource that deserializes to null gives null, a missing
        /// resource throws FileNotFoundException.
        /// </summary>
        public static new StatisticsBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using (Stream stream = Resources.Reader(template.Filename)!)
                {
                    using (StreamReader reader = new StreamReader(stream!))
                    {
                        var json = reader.ReadToEnd();
                        // The try also covers building the block, so a failure while adding
                        // parameters or GUI elements comes out as a JsonException naming the file
                        // and carrying only the original message.
                        try
                        {
                            var statisticsBlockJson = JsonSerializer.Deserialize(json, SerializationContext.Default.JsonStatisticBlockModel);

                            if (statisticsBlockJson != null)
                            {
                                var statisticsBlock = new StatisticsBlockModel(template.ChannelId, template.Id, device)
                                {
                                    Alias = template.Alias,
                                    NameResourceId = statisticsBlockJson.NameResourceId,
                                    HelpContextId = statisticsBlockJson.HelpContextId
                                };

                                statisticsBlock.Parameters.Add(statisticsBlockJson.Parameters, device, statisticsBlock.ChannelId, template.Id, template.Alias);
                                statisticsBlock.VirtualParameters.Add(statisticsBlockJson.VirtualParameters, device, statisticsBlock.ChannelId, template.Id, template.Alias);

                                statisticsBlock.Gui.Add(statisticsBlockJson.Gui);

                                // Passing the block's Id as function block id fills that part,
                                // along with the channel, into GUI addresses that leave them open.
                                GuiModelBase.CompleteAdresses(statisticsBlock.Gui, device, statisticsBlock.ChannelId, statisticsBlock.Id);

                                return statisticsBlock;
                            }
                            return null;
                        }
                        catch (Exception e)
                        {
                            throw new System.Text.Json.JsonException("Parsing Error in StatisticsBlock " + template.Filename + ": " + e.Message);
                        }
                    }
                }
            }
            else
            {
                throw new FileNotFoundException("Missing needed \"" + template.Filename + "\" StatisticsBlock resource!");
            }
        }
    }
}
