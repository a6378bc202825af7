/*
 * Builds one channel from a JSON resource named by a block template, filling its parameters, live
 * values and GUI. It also rebuilds the channel's function blocks whenever the application-type
 * parameter changes. Create deserializes the resource and hooks OnApplicationTypeChanged to that
 * parameter, if present. It then calls Prepare once with the parameter's current value, and no
 * events are raised for that first build. On each later Value change, ApplicationChanging fires,
 * then Prepare clears FunctionBlocks and recreates them from the device context's application
 * template, then ApplicationChanged fires. Locked is read and written under a private lock object.
 */
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using GARRIRIA.Models.Messages;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Factory
{
    public class ChannelModel : BlockModelBase
    {
        public delegate void ApplicationChangeHandler(ChannelModel channel);

        #region F I E L D S

        /// <summary>
        /// Guards only _locked; no other member of the channel is synchronized through it.
        /// </summary>
        private readonly object _lock = new();
        private bool _locked;
        private bool _disposed;

        /// <summary>
        /// Excluded from JSON. ChannelsCollection sets it to true while awaiting a channel's
        /// Retrieve or Transmit calls and sets it back to false afterwards.
        /// </summary>
        [JsonIgnore]
        public bool OmitRetrieveAndSubscription;

        #endregion

        /// <summary>
        /// The base block id is fixed at 0u, so the channel is identified by ChannelId. The three
        /// collections are created empty and are filled only by Create.
        /// </summary>
        public ChannelModel(uint channelId, DeviceModel device) : base(0u, device)
        {
            ChannelId = channelId;
            FunctionBlocks = new FunctionBlocksCollection(device);
            LiveValues = new LiveValuesCollection(device);
            Gui = new GuisCollection();
        }

        #region P R O P E R T I E S

        /// <summary>
        /// Gets or sets the locked state of the channel.
        /// </summary>
        public bool Locked
        {
            get
            {
                lock (_lock)
                {
                    return _locked;
                }
            }
            set
            {
                lock (_lock)
                {
                    _locked = value;
                }
            }
        }

        public LiveValuesCollection LiveValues
        {
            get;
            private set;
        }

        public FunctionBlocksCollection FunctionBlocks
        {
            get;
            private set;
        }

        #endregion

        #region C A L L B A C K S

        public event ApplicationChangeHandler? ApplicationChanging;
        public event ApplicationChangeHandler? ApplicationChanged;

        #endregion

        #region D E S T R U C T O R

        /// <summary>
        /// The _disposed flag makes repeated calls do nothing. The owned collections are disposed
        /// only on the explicit path (disposing true), and before the base class releases its own
        /// state.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    LiveValues.Dispose();
                    FunctionBlocks.Dispose();
                }

                base.Dispose(disposing);
                _disposed = true;
            }
        }

        #endregion

        #region S T A T I C  M E T H O D S  ---  F A C T O R Y

        /// <summary>
        /// Throws FileNotFoundException when the resource is absent. A JsonException is rethrown as
        /// a plain Exception that carries the filename. It returns null only when deserialization
        /// yields null.
        /// </summary>
        public static ChannelModel? Create(UInt32 id, DeviceModel device, BlockTemplateModel template)
        {
            if (Resources.Exists(template.Filename))
            {
                using Stream stream = Resources.Reader(template.Filename);
                using StreamReader reader = new(stream);
                string content = reader.ReadToEnd();
                try
                {
                    JsonChannelModel? jcm = JsonSerializer.Deserialize<JsonChannelModel>(content, SerializationContext.Default.JsonChannelModel);
                    if (jcm is not null)
                    {
                        ChannelModel channel = new(id, device)
                        {
                            Alias = template.Alias,
                            NameResourceId = jcm.NameResourceId,
                            HelpContextId = jcm.HelpContextId,
                        };
                        // Parameters and live values are registered under block id 0u with the
                        // channel's id. The GUI is added next, and CompleteAdresses then fills in
                        // the device and channel id on those GUI entries.
                        channel.Parameters.Add(jcm.Parameters, device, channel.ChannelId, 0u, template.Alias);
                        channel.LiveValues.Add(jcm.LiveValues, channel.ChannelId, 0u);
                        channel.Gui.Add(jcm.Gui);
                        GuiModelBase.CompleteAdresses(channel.Gui, device, channel.ChannelId);

                        // Handle app switching
                        if (channel.Parameters.TryGet(Aliases.AppType, out ParameterModel? paramAppType))
                        {
                            // The handler is attached before the first Prepare, so all later value
                            // changes rebuild the function blocks. The initial build happens here
                            // directly, with ApplicationChanging and ApplicationChanged not
                            // raised.
                            paramAppType.PropertyChanged += channel.OnApplicationTypeChanged;
                            channel.Prepare(paramAppType.Value.ToUint());
                        }
                        return channel;
                    }
                    return null;
                }
                catch (JsonException ex)
                {
                    throw new Exception($"Parsing Error in Channel definition {template.Filename}: {ex.Message}");
                }
            }
            throw new FileNotFoundException($"Missing needed \"{template.Filename}\" channel resource!");
        }

        #endregion

        #region E V E N T   H A N D L E R S

        /// <summary>
        /// Reacts on a change of the parameter app type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnApplicationTypeChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Only changes of Value trigger a rebuild; other property notifications from the
            // parameter are ignored.
            if (e.PropertyName is nameof(ParameterModel.Value))
            {
                if (sender is ParameterModel param && Device is not null)
                {
                    // ApplicationChanged is raised even when Prepare throws. The exception is
                    // turned into a ShowErrorDialog message rather than propagated to the code
                    // that set the parameter.
                    ApplicationChanging?.Invoke(this);
                    try
                    {
                        Prepare(param.Value.ToUint());
                    }
                    catch (Exception ex)
                    {
                        WeakReferenceMessenger.Default.Send(new GenericMessage(GenericMessage.Types.ShowErrorDialog, ex.Message));
                    }
                    ApplicationChanged?.Invoke(this);
                }
            }
        }

        #endregion

        #region M E T H O D S

        /// <summary>
        /// FunctionBlocks is cleared first. Because of that, app type 0, a device without a
        /// context, or an app type with no template all leave the channel with no function blocks.
        /// </summary>
        private void Prepare(UInt32 appType)
        {
            // Cleanup the collections
            FunctionBlocks.Clear();

            // Interrupt if the related application is not known
            if (appType != 0 && Device?.Context is not null)
            {
                // Try to get the template of the application
                if (Device.Context.Applications.TryGetValue(appType, out var template))
                {
                    // Create all needed application blocks
                    foreach (BlockTemplateModel btm in template.FunctionBlockTemplates)
                    {
                        // Writes this channel's id into the template object taken from the
                        // context, so that template keeps the id of the last channel prepared with
                        // it.
                        btm.ChannelId = ChannelId;
                        // A block whose Create does not return a FunctionBlockModel is skipped,
                        // and no entry is added for its template id.
                        if (FunctionBlockModel.Create(btm, Device) is FunctionBlockModel fbm)
                        {
                            fbm.Alias = btm.Alias;
                            FunctionBlocks.Add(btm.Id, fbm);
                        }
                    }

                    // Complete logic for all function blocks
                    foreach (var (_, fbm) in FunctionBlocks)
                    {
                        // Complete logic for channel.FunctionBlocks
                        fbm.Actions?.CompleteLogics(ChannelId, fbm.Id, null, Device);
                        // This second pass starts only after every block of the application has
                        // been added. Each block is then wired in a fixed order: logics, bindings,
                        // defaults reset, callbacks, removal of unavailable items, and finally GUI
                        // addresses.
                        fbm.Parameters.CompleteLogics(Device, ChannelId, fbm.Id);
                        fbm.LiveValues.CompleteLogics(ChannelId, fbm.Id);

                        // Prepare logical links of function blocks itsself
                        fbm.Actions?.PrepareBindings();
                        fbm.Parameters.PrepareBindings();
                        fbm.LiveValues.PrepareBindings();
                        fbm.Parameters.ResetToDefaults();
                        fbm.Parameters.PrepareCallbacks();
                        fbm.LiveValues.PrepareCallbacks();
                        fbm.Parameters.RemoveUnavailable();
                        fbm.LiveValues.RemoveUnavailable();
                        fbm.PrepareCallbacks();

                        // Restructure gui model
                        // Complete channel and block id on open views
                        GuiModelBase.CompleteAdresses(fbm.Gui, Device, ChannelId, fbm.Id);
                    }

                    // Final cleanup function blocks
                    FunctionBlocks.RemoveUnavailable();
                    // Indexing runs after unavailable blocks are removed, so only the remaining
                    // blocks get indices.
                    FunctionBlocks.AutoIndex();
                }
            }
        }

        #endregion
    }
}
