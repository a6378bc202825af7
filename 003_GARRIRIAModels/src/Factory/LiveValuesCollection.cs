/*
 * Keeps a function block's live values sorted by id and builds them from JSON entries, giving each
 * an address with the device, channel and block ids. Actions are completed against the device
 * before being wrapped in a controller, and alerts are attached only to Alert-typed values. Later
 * passes prepare callbacks and bindings, complete logics and drop unavailable entries.
 */
using GARRIRIA.Extensions;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Json;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class LiveValuesCollection : SortedDictionary<uint, LiveValueModel>, IDisposable
    {
        #region Privates

        private bool _disposed;

        #endregion

        #region Constructors

        public LiveValuesCollection(DeviceModel device)
        {
            Device = device;
        }

        public LiveValuesCollection(SortedDictionary<uint, LiveValueModel> liveValues, DeviceModel device) : base(liveValues)
        {
            Device = device;
        }

        #endregion

        #region Destructor

        ~LiveValuesCollection()
        {
            Dispose(false);
        }

        #endregion

        #region Properties

        private DeviceModel? Device { get; set; }

        #endregion

        #region Functions

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes every live value, then empties the collection and releases the device; the
        /// finalizer path only sets the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                foreach ((_, LiveValueModel liveValue) in this)
                {
                    liveValue.Dispose();
                }

                Clear();
                Device = null;
            }

            _disposed = true;
        }

        /// <summary>
        /// Returns the first match in ascending key order.
        /// </summary>
        public bool TryGet(Aliases alias, [NotNullWhen(true)] out LiveValueModel? liveValue)
        {
            liveValue = this.Values.FirstOrDefault(x => x.Address.Alias == alias);
            return liveValue != null;
        }

        /// <summary>
        /// Returns the first value of the given type in ascending key order; later values of that
        /// type are not reachable through it.
        /// </summary>
        public bool TryGet(ValueModelBase.Types type, [NotNullWhen(true)] out LiveValueModel? liveValue)
        {
            liveValue = this.Values.FirstOrDefault(x => x.Type == type);
            return liveValue != null;
        }

        /// <summary>
        /// Each JSON entry's Id becomes both the address id and the dictionary key.
        /// </summary>
        internal void Add(List<JsonLiveValueModel> liveValues, uint channelId, uint functionBlockId)
        {
            foreach (JsonLiveValueModel jsonLiveValue in liveValues)
            {
                LiveValueModel liveValue = new(new()
                {
                    Device = Device,
                    ChannelId = channelId,
                    FunctionBlockId = functionBlockId,
                    Alias = jsonLiveValue.Alias,
                    Id = jsonLiveValue.Id
                })
                {
                    Type = jsonLiveValue.Type,
                    Size = jsonLiveValue.Size,
                    Value = jsonLiveValue.Value
                };

                if (jsonLiveValue.Actions != null)
                {
                    // Logics are completed with the channel and block ids before the controller
                    // takes over the actions.
                    jsonLiveValue.Actions.Complete(channelId, functionBlockId, null, Device!);
                    liveValue.Actions = new(jsonLiveValue.Actions, liveValue);
                }

                if (jsonLiveValue.Alerts != null)
                {
                    // Alerts given for a value of another type are ignored.
                    if (liveValue.Type == ValueModelBase.Types.Alert)
                    {
                        // The address's hash code is handed to AlertsCollection.Create as its
                        // identifier.
                        int channelId_FunctionBlockId_AddressId = liveValue.Address.GetHashCode();
                        liveValue.Alerts = AlertsCollection.Create(channelId_FunctionBlockId_AddressId, jsonLiveValue.Alerts);
                    }
                }

                // A repeated Id makes SortedDictionary.Add throw ArgumentException, and the
                // entries added before it stay in place.
                Add(jsonLiveValue.Id, liveValue);
            }
        }

        internal void PrepareCallbacks()
        {
            foreach ((_, LiveValueModel liveValueModel) in this)
            {
                if (liveValueModel.Actions != null)
                {
                    liveValueModel.PrepareCallbacks();
                }
            }
        }

        internal void PrepareBindings()
        {
            foreach ((_, LiveValueModel liveValueModel) in this)
            {
                liveValueModel.Actions?.PrepareBindings();
            }
        }

        internal void CompleteLogics(uint channelId, uint? functionBlockId = null, uint? id = null, DeviceModel? device = null)
        {
            foreach ((_, LiveValueModel liveValueModel) in this)
            {
                if (liveValueModel.Actions != null)
                {
                    liveValueModel.Actions.CompleteLogics(channelId, functionBlockId, id, device);
                }
            }
        }

        internal void RemoveUnavailable()
        {
            // Keys are copied first so entries can be removed while iterating; removed values are
            // not disposed here.
            var unavailableLiveValues = this.Where(x => !x.Value.IsAvailable).Select(x => x.Key).ToList();

            foreach (var key in unavailableLiveValues)
            {
                Remove(key);
            }
        }
        #endregion
    }
}
