/*
 * Adds an InterfaceId to an address. Equals applies the base class's channel-or-alias, block-id
 * and id rule to this type, and GetHashCode uses FunctionBlockId and Id, so equal instances hash
 * alike.
 */
using System;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// Address with an assigned interface; equality and the hash ignore InterfaceId.
    /// </summary>
    public class AllocatedInterfaceModel : AddressModel, IEquatable<AllocatedInterfaceModel>
    {
        public uint InterfaceId { get; set; }

        #region Overrides
        /// <summary>
        /// An object that is not an AllocatedInterfaceModel casts to null and compares unequal.
        /// </summary>
        public override bool Equals(object? obj) => Equals(obj as AllocatedInterfaceModel);

        public bool Equals(AllocatedInterfaceModel? other)
        {
            if (other == null)
            {
                return false;
            }
            else
            {
                var result = false;

                // As in the base class, a defined, matching function block alias lets entries on
                // different channels match.
                if (((other.FunctionBlockAlias != FunctionBlockAliases.Undefined) && (FunctionBlockAlias == other.FunctionBlockAlias))
                    || other.ChannelId == ChannelId)
                {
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
        #endregion
    }
}
