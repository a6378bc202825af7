using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using GARRIRIA.Converters;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// The value of a parameter or live value as text: one entry for a single value, one entry per
/// element for a collection. It converts to and from its scalar text and is written by
/// ValueConverter. It defines no == operator, so comparing it with a string compares the text.
/// </summary>
[JsonConverter(typeof(ValueConverter))]
public class Value : List<string>
{
    #region Constructors

    public Value() { }

    public Value(string? value) => Add(value ?? string.Empty);

    public Value(int value) => Add(value.ToString());

    public Value(List<string>? values) : base(values ?? []) { }

    public Value(Value value) : base(value) { }

    #endregion

    #region Conversions

    public static implicit operator Value(string value) => new(value);

    public static implicit operator string(Value value) => value.ToString();

    public static explicit operator Value(bool value) => new(value ? 1 : 0);

    #endregion

    public string this[uint index]
    {
        get => this[(int)index];
        set => this[(int)index] = value;
    }

    /// <summary>
    /// Gives the element at index; an index past the end gives false and null.
    /// </summary>
    public bool TryGet(uint index, [NotNullWhen(true)] out string? content)
    {
        content = index < Count ? this[(int)index] : null;
        return content is not null;
    }

    /// <summary>
    /// Replaces the element at index; an index past the end leaves the value as it is and gives
    /// false.
    /// </summary>
    public bool TrySet(uint index, string content)
    {
        if (index >= Count)
        {
            return false;
        }

        this[(int)index] = content;
        return true;
    }

    /// <summary>
    /// True when one of the elements reads as number.
    /// </summary>
    public bool Contains(uint number) => Contains(number.ToString());

    /// <summary>
    /// Cuts the value to size elements or fills it up with empty ones.
    /// </summary>
    public void Resize(uint size)
    {
        if (Count > size)
        {
            RemoveRange((int)size, Count - (int)size);
        }

        while (Count < size)
        {
            Add(string.Empty);
        }
    }

    /// <summary>
    /// The text as an unsigned number; text that is no such number gives 0.
    /// </summary>
    public uint ToUint() => uint.TryParse(ToString(), out var number) ? number : 0;

    /// <summary>
    /// A switch's value: any number but 0 is on.
    /// </summary>
    public bool ToBool() => ToUint() != 0;

    /// <summary>
    /// The scalar text; the elements of a collection are joined by commas.
    /// </summary>
    public override string ToString() => string.Join(",", (IEnumerable<string>)this);
}
