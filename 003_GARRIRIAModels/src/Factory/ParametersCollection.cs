/*
 * Holds a device's parameters keyed and sorted by id and drives them as a group. Add builds each
 * parameter from JSON data, attaching its actions and defaults and applying the Primary default at
 * once. CompleteLogics, PrepareBindings and PrepareCallbacks pass through to each parameter's
 * actions, skipping parameters without any. CopyTo and UpdateFrom move id, type and value to and
 * from the simplified JSON form, RemoveUnavailable prunes parameters whose availability turned
 * false, and Dispose disposes every parameter before clearing.
 */
using GARRIRIA.Models.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class ParametersCollection : SortedDictionary<uint, ParameterModel>, IDisposable
    {
        // Flag: Has Dispose already been called?
        bool _disposed;

        public ParametersCollection()
        {
        }

        public ParametersCollection(SortedDictionary<uint, ParameterModel> parameters)
            : base(parameters)
        {
        }

        // Use C# destructor syntax for finalization code.
        ~ParametersCollection()
        {
            // Simply call Dispose(false).
            Dispose(false);
        }

        public void Dispose()
        {
            // It's important to suppress finalization, 
            // Otherwise, the memory clean-up will be longer
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // The bulk of the clean-up code is implemented in Dispose(bool)
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                foreach (var (index, item) in this)
                {
                    item.Dispose();
                }

                Clear();
            }

            _disposed = true;
        }

        internal void Add(List<JsonParameterModel> parameters, DeviceModel device, uint channelId, uint functionBlockId, FunctionBlockAliases functionBlockAlias)
        {
            foreach (var item in parameters)
            {
                var parameter = new ParameterModel(new AddressModel()
                {
                    Device = device,
                    ChannelId = channelId,
                    FunctionBlockAlias = functionBlockAlias,
                    FunctionBlockId = functionBlockId,
                    Alias = item.Alias,
                    Id = item.Id
                })
                {
                    Type = item.Type,
                    Size = item.Size,
                    IsReadOnly = item.ReadOnly
                };

                // Actions are completed with this channel, function block and device before the
                // controller is built over them.
                if (item.Actions is not null)
                {
                    item.Actions.Complete(channelId, functionBlockId, device: device);
                    parameter.Actions = new ParameterActionsController(item.Actions, parameter);
                }

                parameter.Defaults.Add(item.Defaults);

                // Defaults are added first so that ResetToDefaults can take the initial bounds and
                // value from the Primary default.
                parameter.ResetToDefaults();

                // SortedDictionary.Add throws an ArgumentException on a duplicate key, so two JSON
                // entries with the same Id fail at the second one.
                Add(item.Id, parameter);
            }
        }

        internal void PrepareCallbacks()
        {
            foreach (var (index, parameter) in this)
            {
                if (parameter.Actions is not null)
                {
                    parameter.PrepareCallbacks();
                }
            }
        }

        internal void PrepareBindings()
        {
            foreach (var (index, parameter) in this)
            {
                parameter.Actions?.PrepareBindings();
            }
        }

        internal void CompleteLogics(DeviceModel device, uint channelId, uint? functionBlockId = null, uint? parameterId = null)
        {
            foreach (var (index, parameter) in this)
            {
                if (parameter.Actions is not null)
                {
                    parameter.Actions.CompleteLogics(channelId, functionBlockId, parameterId, device);
                }
            }
        }

        internal void ResetToDefaults()
        {
            foreach (var (index, parameter) in this)
            {
                parameter.ResetToDefaults();
            }
        }

        internal void CopyTo(List<Json.Simplyfied.JsonParameterModel> simplyfiedParameters)
        {
            foreach (var (index, item) in this)
            {
                // Entries are appended in ascending id order, and the list is not cleared first.
                simplyfiedParameters.Add(new Json.Simplyfied.JsonParameterModel()
                {
                    Id = index,
                    Type = item.Type,
                    Value = item.Value
                });
            }
        }

        internal void UpdateFrom(List<Json.Simplyfied.JsonParameterModel> simplyfiedParameters)
        {
            foreach (var simplyfiedParameter in simplyfiedParameters)
            {
                // Unknown ids are skipped, and a value is taken only when the stored type equals
                // the incoming one.
                if (this.TryGetValue(simplyfiedParameter.Id, out ParameterModel parameter))
                {
                    if (parameter.Type.Equals(simplyfiedParameter.Type))
                    {
                        parameter.Value = simplyfiedParameter.Value;
                    }
                }
            }
        }

        internal void RemoveUnavailable()
        {
            // Keys are copied with ToList first because removing from the dictionary while
            // enumerating it would throw; each removed parameter is disposed before its removal.
            foreach (var item in this.Where(x => x.Value.IsAvailable is false).Select(x => x.Key).ToList())
            {
                this[item].Dispose();
                Remove(item);
            }
        }

        public bool TryGet(Aliases alias, [NotNullWhen(true)] out ParameterModel parameter)
        {
            // When several parameters share an alias, the one with the lowest id is returned.
            parameter = this.Values.FirstOrDefault(x => x.Address.Alias == alias);
            return parameter != null;
        }
        internal bool TryGetId(Aliases alias, [NotNullWhen(true)] out uint id)
        {
            // With no match FirstOrDefault yields a default pair, so id becomes 0 and the result
            // is false.
            var kvp = this.FirstOrDefault(x => x.Value.Address.Alias == alias);
            id = kvp.Key;
            return kvp.Value != null;
        }
    }
}
