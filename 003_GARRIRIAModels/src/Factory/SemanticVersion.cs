using GARRIRIA.Converters;
using System;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace GARRIRIA.Models.Factory
{
    /// <summary>
    /// Represents an immutable semantic version as a structure.
    /// </summary>
    /// <remarks>
    /// SemanticVersion gets its identity across time through a term defined as "family".<br/>
    /// "Same family" is equivalent to "identical major/minor". <br/>
    /// The determination of "Same Family" can be evaluated through the method EqualsMajorMinor.
    /// </remarks>
    [System.Text.Json.Serialization.JsonConverter(typeof(SemanticVersionConverter))]
    public struct SemanticVersion : IEquatable<SemanticVersion>, IComparable<SemanticVersion>
    {
        private uint _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="SemanticVersion"/> struct with the specified 32-bit unsigned integer value.
        /// </summary>
        /// <remarks>The provided value is stored as is. This constructor is useful for representing semantic version numbers as integers.</remarks>
        /// <param name="value">The 32-bit unsigned integer to initialize the version with. <br/> This value represents the semantic version number.</param>
        public SemanticVersion(uint value)
        {
            _value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SemanticVersion"/> class using the specified string representation of a
        /// version.
        /// </summary>
        /// <remarks>Use this constructor to create a <see cref="SemanticVersion"/> object from a string
        /// that is either a plain number or a dotted version with up to four parts. The parts are stored
        /// in big-endian order, with the first part as the most significant byte.</remarks>
        /// <param name="value">A string containing the semantic version. A null or empty string yields version 0.</param>
        public SemanticVersion(string value)
        {
            // Null and empty input both give version 0 rather than throwing.
            if (string.IsNullOrEmpty(value))
            {
                _value = 0;
            }
            else
            {
                if (value.All(char.IsNumber))
                {
                    _value = Convert.ToUInt32(value);
                }
                else
                {
                    // Step 1: Split the input string by the dot character
                    string[] parts = value.Split('.', StringSplitOptions.RemoveEmptyEntries);
                    // Step 2: Resize the parts array to ensure it has exactly 4 elements
                    Array.Resize(ref parts, 4);
                    // Step 3: Initialize an array to hold the numeric parts as bytes
                    byte[] numericParts = new byte[4];
                    for (int index = 0; index < parts.Length; index++)
                    {
                        // Check for null or empty strings and replace them with "0"
                        if (string.IsNullOrEmpty(parts[index]))
                        {
                            parts[index] = "0";
                        }

                        // Attempt to parse each part as a byte
                        if (!byte.TryParse(parts[index], out numericParts[index]))
                        {
                            throw new ArgumentException($"Invalid byte value: {parts[index]}");
                        }
                    }

                    // The bytes were filled with the most significant part first. On little-endian
                    // machines they are reversed so that ToUInt32 puts part 0 in the high byte.
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(numericParts);
                    }
                    // Only the first four parts are kept. Any further parts were cut off by the
                    // resize and are never checked.
                    _value = BitConverter.ToUInt32(numericParts, 0);
                }
            }
        }

        /// <summary>
        /// Converts a 32-bit unsigned integer to a <see cref="SemanticVersion"/> instance implicitly.
        /// </summary>
        /// <param name="value">The 32-bit unsigned integer representing the semantic version.</param>
        /// <returns>A new <see cref="SemanticVersion"/> instance initialized with the specified value.</returns>
        public static implicit operator SemanticVersion(uint value)
        {
            return new SemanticVersion(value);
        }

        /// <summary>
        /// Implicitly converts a <see cref="SemanticVersion"/> instance to its internal unsigned integer representation.
        /// </summary>
        /// <param name="myValue">The <see cref="SemanticVersion"/> instance to convert.</param>
        /// <returns>The underlying unsigned integer value of the <see cref="SemanticVersion"/>.</returns>
        public static implicit operator uint(SemanticVersion myValue)
        {
            return myValue._value;
        }

        #region IEquatable
        /// <summary>
        /// Returns the string representation of the version number.
        /// </summary>
        public override readonly string ToString()
        {
            // GetBytes uses machine order. Reversing the bytes on little-endian machines makes
            // index 0 the most significant part, which mirrors the string constructor.
            byte[] _bytes = BitConverter.GetBytes(_value);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(_bytes);
            }

            StringBuilder _sb = new StringBuilder();

            _sb.Append(_bytes[0]);
            _sb.Append('.');
            _sb.Append(_bytes[1]);
            _sb.Append('.');
            _sb.Append(_bytes[2]);
            _sb.Append('.');
            _sb.Append(_bytes[3]);

            return (_sb.ToString());
        }

        /// <summary>
        /// Returns the value of the version number
        /// </summary>
        public readonly string ToNumericString()
        {
            return (_value.ToString());
        }

        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a <see cref="SemanticVersion"/> object, have the same value.
        /// </summary>
        /// <param name="other">Another object to compare to.</param>
        /// <returns><c>true</c> if obj is a <see cref="SemanticVersion"/> and its value is the same as this instance; otherwise, <c>false</c>.</returns>
        public override readonly bool Equals(object? other)
        {
            // Any non-SemanticVersion object gives false, including a uint with the same value,
            // because the uint is boxed as a different type.
            return other is SemanticVersion && Equals((SemanticVersion)other);
        }

        /// <summary>
        /// Determines whether two <see cref="SemanticVersion"/> instances are equal by comparing their internal values.
        /// </summary>
        /// <param name="other">The <see cref="SemanticVersion"/> instance to compare with the current instance.</param>
        /// <returns><see langword="true"/> if the specified <see cref="SemanticVersion"/> is equal to the current instance; otherwise, <see langword="false"/>.</returns>
        public readonly bool Equals(SemanticVersion other)
        {
            return _value == other._value;
        }

        /// <summary>
        /// Determines whether the specified string is equal to the internal value of the current <see cref="SemanticVersion"/> instance.
        /// </summary>
        /// <remarks>The string is first converted to a <see cref="SemanticVersion"/> and the numeric values are compared.</remarks>
        public readonly bool Equals(string? value)
        {
            // This can throw ArgumentException for malformed strings. Null or empty input compares
            // equal only to version 0.
            SemanticVersion otherSemanticVersion = new SemanticVersion(value);
            return _value == otherSemanticVersion._value;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override readonly int GetHashCode()
        {
            return _value.GetHashCode();
        }

        /// <summary>
        /// Determines whether the value of one specified <see cref="SemanticVersion"/> instance is equal to the value of a second <see cref="SemanticVersion"/> instance.
        /// </summary>
        /// <param name="left">The first semantic version to compare.</param>
        /// <param name="right">The second semantic version to compare.</param>
        /// <returns><c>true</c> if left and right represent the same value; otherwise, <c>false</c>.</returns>
        public static bool operator ==(SemanticVersion left, SemanticVersion right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Compares two <see cref="SemanticVersion"/> instances for inequality.
        /// </summary>
        /// <param name="left">The first <see cref="SemanticVersion"/> instance to compare.</param>
        /// <param name="right">The second <see cref="SemanticVersion"/> instance to compare.</param>
        /// <returns><see langword="true"/> if the version numbers of <paramref name="left"/> and <paramref name="right"/> are not equal;
        /// otherwise, <see langword="false"/>.</returns>
        public static bool operator !=(SemanticVersion left, SemanticVersion right)
        {
            return !(left == right);
        }
        #endregion //IEquatable

        /// <summary>
        /// Determines whether the value of current <see cref="SemanticVersion"/> instance has the same family (same Major/Minor) that the family of the specified <see cref="SemanticVersion"/> instance.
        /// </summary>
        /// <param name="other">Another instance to compare to.</param>
        /// <returns><c>true</c> if the value of current instance and <paramref name="other"/> have the same family (same Major/Minor).</returns>
        /// <remarks>SemanticVersion gets its identity across time through a term defined as "family".<br/>
        /// "Same family" is equivalent to "identical major/minor". <br/>
        /// The determination of "Same Family" can be evaluated with this method.
        /// </remarks>
        public readonly bool EqualsMajorMinor(SemanticVersion other)
        {
            return (_value & 0xFFFF0000) == (other._value & 0xFFFF0000);
        }

        /// <summary>
        /// Compares the current <see cref="SemanticVersion"/> instance with another instance to determine their relative order.
        /// </summary>
        /// <remarks>The comparison uses the numeric values of both versions.</remarks>
        public readonly int CompareTo(SemanticVersion other)
        {
            // The other version is converted to uint implicitly, so the order is numeric on the
            // packed value, and that matches part-by-part order from first to last.
            return (_value.CompareTo(other));
        }
    }
}
