/*
 * Builds a device's function block from a JSON resource named by a block template and keeps its
 * live values, errors, actions and availability. Create deserializes the resource and fills
 * parameters, live values and GUI data, and PrepareCallbacks then ties the Availability action to
 * IsAvailable. AddToAllocatedInterfaces registers the block's IoNumber parameters in the device
 * context's allocated interfaces. RemoveFromAllocatedInterfaces withdraws them, and Dispose calls
 * it as well.
 */
using GARRIRIA.Extensions;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json;
using GARRIRIA.Models.Json.Base;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace GARRIRIA.Models.Factory
{
    public class FunctionBlockModel : BlockModelBase
    {
        #region Privates

        /// <summary>
        /// Set only on a disposing call, so a second Dispose does nothing.
        /// </summary>
        private bool _disposed = false;

        #endregion

        #region Properties

        /// <summary>
        /// Starts true; the Availability callback may set it false, and
        /// FunctionBlocksCollection.RemoveUnavailable disposes and drops blocks where it is false.
        /// </summary>
        public bool IsAvailable { get; set; } = true;

        #endregion

        #region Constructors

        public FunctionBlockModel(uint channelId, uint id, DeviceModel device) : base(id, device)
        {
            ChannelId = channelId;
            LiveValues = new LiveValuesCollection(device);
            Errors = [];
            NameResourceId = string.Empty;
        }

        #endregion

        #region Properties

        public FunctionBlockActionsController? Actions { get; set; }

        public LiveValuesCollection LiveValues { get; set; }

        /// <summary>
        /// Keyed and sorted by error id; AddError and RemoveError raise the change notification for
        /// it.
        /// </summary>
        public SortedDictionary<uint, ErrorModel> Errors { get; private set; }

        #endregion

        #region Functions

        /// <summary>
        /// Actions are released and interface entries withdrawn before the base disposal runs; a
        /// non-disposing call skips both and leaves the flag unset.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                Actions?.Dispose();
                RemoveFromAllocatedInterfaces();
                _disposed = true;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Needs Actions to be set, as Create does; actions flagged to run on init fire at once, so
        /// IsAvailable starts from the current logic results.
        /// </summary>
        public void PrepareCallbacks()
        {
            Actions?.PrepareCallbacks<ActionFunctions>(ActionFunctions.Availability, ChangeAvailibility);
            Actions?.InvokeAllCallbacksWithRunOnInit();
        }

        private void ChangeAvailibility(ActionModel action)
        {
            if (action.Function == ActionFunctions.Availability)
            {
                // Uses AND over all logics unless the options carry OrAggregation, as in
                // LogicsCollection.IsCombinedResult.
                IsAvailable = action.Logics.IsCombinedResult(action.Options);
            }
        }

        /// <summary>
        /// A duplicate id is ignored and raises no notification; the stored message is the given
        /// resource id.
        /// </summary>
        public void AddError(uint id, string resourceMessageId)
        {
            if (!Errors.ContainsKey(id))
            {
                ErrorModel error = new()
                {
                    BelrofenErrorCode = id,
                    Message = resourceMessageId
                };
                Errors.Add(id, error);
                OnPropertyChanged(nameof(Errors));
            }
        }

        public void RemoveError(uint id)
        {
            // Notifies only when an entry was actually removed.
            if (Errors.Remove(id))
            {
                OnPropertyChanged(nameof(Errors));
            }
        }

        /// <summary>
        /// Registers one entry for each IoNumber parameter whose non-zero value matches an
        /// interface Id in the device context, and skips values that name no interface. Example: a
        /// parameter holding 103 matches the interface with base index 101 and index 2.
        /// </summary>
        public void AddToAllocatedInterfaces()
        {
            if (Parameters.Count == 0)
            {
                return;
            }

            IEnumerable<KeyValuePair<uint, ParameterModel>>? parameters = Parameters.Where(x => x.Value.Type == ValueModelBase.Types.IoNumber && x.Value.Value.ToUint() != 0);
            if (parameters != null)
            {
                foreach ((uint id, ParameterModel parameter) in parameters)
                {
                    if (Device != null && Device.Context != null)
                    {
                        if (Device.Context.Interfaces.TryGet(parameter.Value.ToUint(), out _))
                        {
                            // The entry records where the parameter lives (device, channel, block
                            // id and alias, parameter id and alias) and the interface it uses.
                            Device.Context.AllocatedInterfaces.Add(new()
                            {
                                Device = Device,
                                ChannelId = ChannelId,
                                FunctionBlockId = Id,
                                FunctionBlockAlias = Alias,
                                Id = id,
                                Alias = parameter.Address.Alias,
                                InterfaceId = parameter.Value.ToUint()
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same parameter filter as AddToAllocatedInterfaces and removes at most one entry
        /// per parameter, found by its interface number.
        /// </summary>
        public void RemoveFromAllocatedInterfaces()
        {
            if (Parameters.Count == 0)
            {
                return;
            }

            IEnumerable<KeyValuePair<uint, ParameterModel>>? parameters = Parameters.Where(x => x.Value.Type == ValueModelBase.Types.IoNumber && x.Value.Value.ToUint() != 0);
            if (parameters != null)
            {
                foreach ((_, ParameterModel parameter) in parameters)
                {
                    if (Device != null && Device.Context != null)
                    {
                        if (Device.Context.AllocatedInterfaces.TryGet(parameter.Value.ToUint(), out AllocatedInterfaceModel? @interface))
                        {
                            // The entry found goes, not an equal one: entries of other channels
                            // with the same block alias are equal to it.
                            Device.Context.AllocatedInterfaces.RemoveAt(Device.Context.AllocatedInterfaces.ToList().FindIndex(x => ReferenceEquals(x, @interface)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the template's resource as text and deserializes it with the generated
        /// serialization context. A JSON null yields null and a missing resource throws
        /// FileNotFoundException. Actions come from the template, not the JSON, and callbacks are
        /// not prepared here.
        /// </summary>
        public static FunctionBlockModel? Create(BlockTemplateModel template, DeviceModel device)
        {
            if (Resources.Exists(template.Filename))
            {
                using Stream reader = Resources.Reader(template.Filename);
                using StreamReader streamReader = new(reader);
                string json = streamReader.ReadToEnd();
                try
                {
                    JsonFunctionBlockModel? jsonModel = JsonSerializer.Deserialize(json, SerializationContext.Default.JsonFunctionBlockModel);
                    if (jsonModel != null)
                    {
                        FunctionBlockModel model = new(template.ChannelId, template.Id, device)
                        {
                            Alias = template.Alias,
                            NameResourceId = jsonModel.NameResourceId,
                            HelpContextId = jsonModel.HelpContextId
                        };

                        if (template.Actions != null)
                        {
                            model.Actions = new(template.Actions, model, template.ChannelId, device);
                        }

                        model.Parameters.Add(jsonModel.Parameters, device, template.ChannelId, template.Id, template.Alias);
                        model.LiveValues.Add(jsonModel.LiveValues, template.ChannelId, template.Id);

                        model.Gui.Add(jsonModel.Gui);
                        return model;
                    }
                    else
                    {
                        return null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure inside, including while filling parameters or live values,
                    // becomes a JsonException that carries only the file name and the message.
                    throw new JsonException($"Parsing Error in FunctionBlock {template.Filename}: {ex.Message}");
                }
            }
            else
            {
                throw new FileNotFoundException($"Missing needed \"{template.Filename}\" functionblock resource!");
            }
        }

        #endregion
    }
}
