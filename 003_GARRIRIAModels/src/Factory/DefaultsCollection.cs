/*
 * List of defaults. Add merges another collection by calling Clone on each entry, and TryGet finds
 * an entry by its type.
 */
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class DefaultsCollection : List<DefaultModel>
    {
        public DefaultsCollection()
        {
        }

        public DefaultsCollection(int capacity) : base(capacity)
        {
        }

        public DefaultsCollection(IEnumerable<DefaultModel> defaults) : base(defaults)
        {
        }

        #region M E T H O D S

        public void Add(DefaultsCollection defaults)
        {
            foreach (DefaultModel def in defaults)
            {
                // Each entry is added through Clone rather than as the source instance.
                Add(def.Clone());
            }
        }

        public bool TryGet(DefaultModel.Types type, [NotNullWhen(true)] out DefaultModel? parameterDefault)
        {
            // Returns the first entry of the given type; later entries of the same type are never
            // found here.
            parameterDefault = this.FirstOrDefault(x => x.Type == type);
            return parameterDefault is not null;
        }

        #endregion
    }
}
