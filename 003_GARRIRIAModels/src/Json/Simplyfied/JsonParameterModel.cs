/*
 * Flat parameter value: id, value type, read-only flag and the value itself, with no attributes.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Json.Simplyfied
{
    public struct JsonParameterModel
    {
        public uint Id { get; set; }
        public ValueModelBase.Types Type { get; set; }
        public bool ReadOnly { get; set; }
        public Value Value { get; set; }
    }
}
