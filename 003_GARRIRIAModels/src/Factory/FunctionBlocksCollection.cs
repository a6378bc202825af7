/*
 * Holds one device's function blocks keyed by uint id and applies bulk steps to them. These are
 * disposal on Clear, removal of unavailable blocks, numbering of blocks that share an alias, and
 * one-by-one retrieve, subscribe and transmit of their values.
 */
using GARRIRIA.Extensions;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Json.Base;

namespace GARRIRIA.Models.Factory
{
    public class FunctionBlocksCollection(DeviceModel device) : UintObjectCollection<FunctionBlockModel>
    {
        #region Properties

        private readonly DeviceModel _device = device;

        #endregion

        #region Functions

        /// <summary>
        /// Hides the base Clear with new, so disposal happens only when Clear is called through
        /// this type.
        /// </summary>
        public new void Clear()
        {
            this.ForEach(x => x.Value.Dispose());
            base.Clear();
        }

        public void AddToAllocatedInterfaces()
        {
            if (Count == 0) return;

            foreach ((_, FunctionBlockModel functionBlock) in this)
            {
                functionBlock.AddToAllocatedInterfaces();
            }
        }

        public void RemoveUnavailable()
        {
            // Keys are copied first so blocks can be removed while iterating.
            var unavailableFBs = this.Where(x => !x.Value.IsAvailable).Select(x => x.Key).ToList();

            foreach (var key in unavailableFBs)
            {
                this[key].Dispose();
                Remove(key);
            }
        }

        /// <summary>
        /// When two or more blocks share an alias and have Index 0, they are numbered 1, 2, 3 in
        /// iteration order; a block with a unique alias keeps 0. A numbered group no longer
        /// matches, so later passes leave it alone.
        /// </summary>
        public void AutoIndex()
        {
            foreach (FunctionBlockModel functionBlock in Values)
            {
                var items = this
                    .Where(x => x.Value.Alias == functionBlock.Alias && x.Value.Index == 0u)
                    .Select(x => x.Key)
                    .ToList();

                if (items.Count > 1)
                {
                    uint i = 1u;

                    foreach (uint item in items)
                    {
                        this[item].Index = i;
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Awaits each block in turn, so one block's parameters finish before the next block's
        /// start.
        /// </summary>
        public async Task Retrieve()
        {
            foreach ((_, FunctionBlockModel functionBlock) in this)
            {
                await functionBlock.Parameters.Retrieve(false);
            }
        }

        public async Task Subscribe()
        {
            foreach ((_, FunctionBlockModel functionBlock) in this)
            {
                await functionBlock.LiveValues.Subscribe();
            }
        }

        public async Task Transmit()
        {
            foreach ((_, FunctionBlockModel functionBlock) in this)
            {
                await functionBlock.Parameters.Transmit();
            }
        }
        #endregion
    }
}
