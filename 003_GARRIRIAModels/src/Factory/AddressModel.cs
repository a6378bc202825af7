/*
 * Identifies a value on a device by channel, function block (alias or id) and item (alias or id).
 * Its equality lets a defined, matching function block alias stand in for the channel. Equals and
 * GetHashCode agree because the hash uses only FunctionBlockId and Id, and Equals requires both to
 * match. Clone copies through the virtual Create so a subclass can supply its own type. Dispose
 * only drops the Device reference.
 */
using System;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Factory
{
    public class AddressModel : IEquatable<AddressModel>, IDisposable
    {
        #region Fields
        [JsonIgnore]
        private bool _disposed = false;
        #endregion

        #region Destructur
        ~AddressModel() => Dispose(false);
        #endregion

        #region Properties
        [JsonIgnore]
        public DeviceModel Device { get; set; }
        public uint ChannelId { get; set; }
        public FunctionBlockAliases FunctionBlockAlias { get; set; }
        public uint FunctionBlockId { get; set; }
        public Aliases Alias { get; set; }
        public uint Id { get; set; }
        public uint Index { get; set; }
        #endregion

        #region Methods
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (_disposed)
                return;

            if (disposing)
            {
                // Dispose managed resources.
                this.Device = null!;
            }

            _disposed = true;
        }

        public override string ToString()
        {
            // Aliases replace the numeric ids when defined: ChannelId 1, FunctionBlockAlias
            // Undefined, FunctionBlockId 5, Alias Undefined and Id 7 give "1/5/7".
            return $"{ChannelId}/{(FunctionBlockAlias != FunctionBlockAliases.Undefined ? FunctionBlockAlias : FunctionBlockId)}/{(Alias != Aliases.Undefined ? Alias : Id)}";
        }

        public override bool Equals(object? obj)
        {
            return Equals(obj as AddressModel);
        }

        public bool Equals(AddressModel other)
        {
            if (other == null)
            {
                return false;
            }
            else
            {
                bool result = false;

                // The block part matches when the other's function block alias is defined and
                // equal, or when the channel ids agree. For example, channel 1 and channel 2 with
                // the same defined alias, FunctionBlockId 5 and Id 7 are equal.
                if (((other.FunctionBlockAlias != FunctionBlockAliases.Undefined) && (FunctionBlockAlias == other.FunctionBlockAlias))
                    || other.ChannelId == this.ChannelId)
                {
                    // Alias and Index are not compared, so GetHashCode leaves them out too.
                    if (other.FunctionBlockId == this.FunctionBlockId
                        && other.Id == this.Id)
                    {
                        result = true;
                    }
                }
                return result;
            }
        }

        public override int GetHashCode() => (FunctionBlockId, Id).GetHashCode();

        protected virtual AddressModel Create() => new AddressModel();

        /// <summary>
        /// Copies Device by reference along with the alias, channel, block and id fields; Index
        /// keeps its default in the copy.
        /// </summary>
        public virtual AddressModel Clone()
        {
            AddressModel address = this.Create();
            address.Device = this.Device;
            address.FunctionBlockAlias = this.FunctionBlockAlias;
            address.ChannelId = this.ChannelId;
            address.FunctionBlockId = this.FunctionBlockId;
            address.Alias = this.Alias;
            address.Id = this.Id;

            return address;
        }
        #endregion
    }
}
