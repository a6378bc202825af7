/*
 * Checks BelrofenVersion parsing, packing and ordering, and Value both as single text and as an
 * indexed collection, including its JSON form.
 */
using GARRIRIA.Models.Factory;

namespace BRIVEVIK.Tests.Models;

/// <summary>
/// Versions and values as the device reports them and the library compares them.
/// </summary>
public class ValueTests
{
    [Fact]
    public void BelrofenVersion_ParsesDottedAndPackedFormsAndOrdersThem()
    {
        var version = new BelrofenVersion("2.3.10");

        // Each part takes one byte: 2.3.10 packs as 0x02, 0x03, 0x0A. 0x0002030A is 131850 in
        // decimal, so the packed decimal string below parses to the same version.
        Assert.Equal(0x0002030Au, (uint)version);
        Assert.Equal("2.3.10", version.ToString());
        Assert.Equal(version, new BelrofenVersion("131850"));
        Assert.True(version.CompareTo(new BelrofenVersion("2.4.0")) < 0);
        Assert.True(version.EqualsMajor(new BelrofenVersion("2.0.0")));
        Assert.False(version.EqualsMajor(new BelrofenVersion("3.3.10")));
    }

    [Fact]
    public void Value_SingleParameter_ReadsAsItsText()
    {
        Value value = "42";

        Assert.Equal(42u, value.ToUint());
        Assert.Equal("42", (string)value);
        Assert.True(value != "41");
        // Text that is not a number reads as 0 instead of failing.
        Assert.Equal(0u, new Value("pump").ToUint());
    }

    [Fact]
    public void Value_CollectionParameter_IsReadAndWrittenByIndex()
    {
        var value = new Value(["1", "2"]);

        // Grows the collection to three slots, so index 2 is valid and index 3 is outside;
        // Resize(1) later cuts it back to the first item.
        value.Resize(3);
        Assert.True(value.TrySet(2, "4"));
        Assert.False(value.TrySet(3, "8"));
        Assert.True(value.TryGet(2, out var third));
        Assert.Equal("4", third);
        Assert.False(value.TryGet(3, out _));
        Assert.True(value.Contains(2u));
        Assert.Equal("1,2,4", value.ToString());

        value.Resize(1);
        Assert.Equal(["1"], value);
    }

    [Fact]
    public void Value_IsWrittenAsAStringOrAnArray()
    {
        var options = GARRIRIA.Models.Json.Base.SerializationContext.Default.Value;

        Assert.Equal("\"7\"", System.Text.Json.JsonSerializer.Serialize(new Value("7"), options));
        var collection = System.Text.Json.JsonSerializer.Deserialize("[\"1\",\"2\"]", options);
        Assert.Equal(["1", "2"], collection!);
    }
}
