/*
 * Lets implementing types build themselves from raw CBOR bytes through a static factory.
 */
using System.Formats.Cbor;

namespace GARRIRIA.Models.Zephir.Base;

public interface ICborContainer<TResult>
{
    public uint Rc { get; set; }
    static abstract TResult Create(byte[] cborData);
}
