/*
 * Packs a three-part version into one unsigned 32-bit number. The major part takes the upper 16
 * bits, the minor part the next 8 and the revision the lowest 8, so equality, hashing and ordering
 * all work on that single number. A version can come from a raw number, a digits-only string or a
 * dotted string, and ToString turns the number back into dotted form.
 */
using GARRIRIA.Converters;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Factory
{
    [JsonConverter(typeof(BelrofenVersionConverter))]
    public struct BelrofenVersion : IEquatable<BelrofenVersion>, IComparable<BelrofenVersion>
    {
        private uint _value;

        /// <summary>
        /// Zero, which is also what a null or empty string and "0.0.0" produce.
        /// </summary>
        public static readonly BelrofenVersion Undefined = new(0u);

        public BelrofenVersion(uint value)
        {
            _value = value;
        }

        public BelrofenVersion(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                _value = 0u;
                return;
            }
            else if (value.All(char.IsNumber))
            {
                // A digits-only string is taken as the packed number itself, so "132355" and
                // "2.5.3" give the same version.
                _value = Convert.ToUInt32(value);
                return;
            }

            // Each dotted piece is parsed separately, and a piece that fails to parse leaves its
            // field 0, for example a major above 65535 or a minor above 255.
            var parts = value.Split('.', StringSplitOptions.RemoveEmptyEntries);
            var bytes = new byte[4];

            if (ushort.TryParse(parts[0], out ushort major))
            {
                if (BitConverter.IsLittleEndian)
                {
                    bytes[0] = (byte)major;
                    bytes[1] = (byte)(major >> 8);
                }
                else
                {
                    bytes[0] = (byte)(major >> 8);
                    bytes[1] = (byte)major;
                }
            }

            if (byte.TryParse(parts[1], out byte minor))
            {
                bytes[2] = minor;
            }

            if (byte.TryParse(parts[2], out byte revision))
            {
                bytes[3] = revision;
            }

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            // Example: "2.5.3" gives (2 << 16) | (5 << 8) | 3 = 132355.
            _value = ((major & 0xFFFFu) << 16) | ((minor & 0xFFu) << 8) | (revision & 0xFFu);
        }

        #region Overrides

        public static implicit operator BelrofenVersion(uint value) => new(value);
        public static implicit operator uint(BelrofenVersion myValue) => myValue._value;
        #endregion

        public override readonly string ToString()
        {
            // Unpacks the same fields, so 132355 prints as "2.5.3".
            ushort major = (ushort)((_value & 0xFFFF0000) >> 16);
            ushort minor = (ushort)((_value & 0x0000FF00) >> 8);
            ushort revision = (ushort)((_value & 0x000000FF));

            return $"{major}.{minor}.{revision}";
        }

        public readonly string ToNumericString()
        {
            return _value.ToString();
        }

        public override readonly bool Equals(object? obj) => obj is BelrofenVersion version && Equals(version);
        public readonly bool Equals(BelrofenVersion other) => _value == other._value;
        public readonly bool Equals(string value)
        {
            BelrofenVersion other = new(value);
            return _value == other._value;
        }

        public override readonly int GetHashCode() => _value.GetHashCode();
        public static bool operator ==(BelrofenVersion left, BelrofenVersion right) => left.Equals(right);
        public static bool operator !=(BelrofenVersion left, BelrofenVersion right) => !(left == right);
        /// <summary>
        /// True when both share the major part, whatever their minor and revision.
        /// </summary>
        public readonly bool EqualsMajor(BelrofenVersion other) => (_value & 0xFFFF0000) == (other._value & 0xFFFF0000);
        /// <summary>
        /// Because the major part holds the highest bits, plain numeric order sorts by major, then
        /// minor, then revision: 1.255.255 (131071) comes before 2.0.0 (131072).
        /// </summary>
        public readonly int CompareTo(BelrofenVersion other) => _value.CompareTo((uint)other);
    }
}
