/*
 * Holds a device's channels keyed by a 1-based channel number. It rebuilds them from a single
 * channel template whenever the configuration block's channel-count parameter changes Value.
 * Prepare must be called first: it stores the template and subscribes to that parameter, and until
 * then the handler has nothing to build from. Retrieve, Transmit, Subscribe and CompareWithRemote
 * walk the channels one after another, awaiting each step before the next. ToEncrypted gathers the
 * parameters of every channel and of each of its function blocks into JSON, then encrypts the
 * bytes with XTEA.
 */
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Ciphers;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Json.Simplyfied;
using GARRIRIA.Models.Messages;
using System.ComponentModel;
using System.Text.Json;

namespace GARRIRIA.Models.Factory
{
    public class ChannelsCollection: UintObjectCollection<ChannelModel>
    {
        #region F I E L D S

        private readonly DeviceModel? _device;
        /// <summary>
        /// Stays null until Prepare runs; while it is null, channel-count changes are ignored.
        /// </summary>
        private BlockTemplateModel? _template;

        #endregion

        public ChannelsCollection(DeviceModel device)
        {
            _device = device;
        }

        #region M E T H O D S

        /// <summary>
        /// Builds no channels itself, because channels appear only on a later Value change of the
        /// count parameter. It throws InvalidConfigurationException if the device has no context,
        /// no configuration block, or no channel-count parameter.
        /// </summary>
        public void Prepare(BlockTemplateModel channelTemplate)
        {
            _template = channelTemplate;

            // React on a channel count change
            if (_device?.Context is not null && _device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? cfg) && cfg.Parameters.TryGet(Aliases.ChannelCount, out ParameterModel? pm))
            {
                pm.PropertyChanged += OnChannelCountChanged;
            }
            else
            {
                throw new InvalidConfigurationException($"Missing Channel count in ConfigBlock!");
            }
        }

        /// <summary>
        /// Reacts on changes of channel count e.g. by app change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChannelCountChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is nameof(ParameterModel.Value))
            {
                // The count is parsed from the parameter value as a string. An unparsable value
                // leaves the current channels untouched, because Clear is never reached.
                if (sender is ParameterModel pm && UInt32.TryParse((String?)pm.Value, out uint count) && _template is not null)
                {
                    // Cleanup
                    Clear();

                    // Add needed channels once
                    for (var i = 0u; i < count; i++)
                    {
                        // Channel ids start at 1; for example, a count of "3" creates channels 1,
                        // 2 and 3. A null result from Create leaves a gap at that id.
                        if (ChannelModel.Create(i + 1, _device!, _template) is ChannelModel channel)
                        {
                            Add(i + 1, channel);
                        }
                    }
                }
            }
        }

        public async Task Retrieve()
        {
            foreach (var (_, channel) in this)
            {
                // The flag stays true for the whole of both awaited calls on this channel.
                channel.OmitRetrieveAndSubscription = true;
                await channel.Parameters.Retrieve(false);
                await channel.FunctionBlocks.Retrieve();
                channel.OmitRetrieveAndSubscription = false;
            }
        }

        public async Task Transmit()
        {
            foreach (var (_, channel) in this)
            {
                channel.OmitRetrieveAndSubscription = true;
                await channel.Parameters.Transmit();
                await channel.FunctionBlocks.Transmit();
                channel.OmitRetrieveAndSubscription = false;
            }
        }

        public async Task Subscribe()
        {
            foreach (var (_, channel) in this)
            {
                await channel.LiveValues.Subscribe();
                await channel.FunctionBlocks.Subscribe();
            }
        }

        public async Task CompareWithRemote()
        {
            foreach (var (_, channel) in this)
            {
                await channel.Parameters.CompareWithRemote();
            }
        }

        /// <summary>
        /// Only parameter values go into the JSON, with no live values or GUI. Each channel entry
        /// carries its collection key, and each block entry carries its function block key.
        /// </summary>
        public async Task<byte[]> ToEncrypted()
        {
            JsonChannelsCollection channels = new();
            foreach (var (id, channel) in this)
            {
                JsonChannelModel jcm = new(){ Id = id };
                channel.Parameters.CopyTo(jcm.Parameters);
                foreach (var (fbId, fbm) in channel.FunctionBlocks)
                {
                    JsonBlockModel jbm = new() { Id = fbId };
                    fbm.Parameters.CopyTo(jbm.Parameters);
                    jcm.FunctionBlocks.Add(jbm);
                }
                channels.Channels.Add(jcm);
            }
            using MemoryStream stream = new();
            JsonSerializer.Serialize(stream, channels, SerializationContext.Default.JsonChannelsCollection);
            // The stream is rewound after serialization so the cipher reads the JSON from its
            // start.
            stream.Position = 0;

            // Key and IV both come from constants, so every export uses the same key and IV.
            XTEA cipher = new(GARRIRIA.Constants.TRUST_KEY);
            using MemoryStream encryptedStream = new();
            await cipher.EncryptAsync(stream, encryptedStream, Constants.TRUST_IV);
            return encryptedStream.ToArray();
        }

        #endregion
    }
}
