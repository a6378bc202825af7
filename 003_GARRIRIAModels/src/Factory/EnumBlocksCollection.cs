/*
 * Maps enum aliases to function blocks, kept in ascending alias order, and owns those blocks: an
 * explicit Dispose disposes each of them once. Blocks can be found by alias with a type check, or
 * by numeric Id through a linear scan.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory;

public class EnumBlocksCollection<TEnum, TBlock> : SortedDictionary<TEnum, TBlock>, IDisposable
    where TEnum : Enum
    where TBlock : BlockModelBase
{
    private bool _disposed;

    public EnumBlocksCollection() { }

    /// <summary>
    /// The finalizer path only sets the flag; blocks are disposed only through an explicit Dispose.
    /// </summary>
    ~EnumBlocksCollection() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // A second Dispose returns here, so blocks are not disposed twice.
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            foreach (var (_, value) in this) value.Dispose();
        }

        _disposed = true;
    }

    /// <summary>
    /// Returns false both when the alias is absent and when its block is of another type.
    /// </summary>
    public bool TryGet<TSpecificBlock>(TEnum alias, [NotNullWhen(true)] out TSpecificBlock? block) where TSpecificBlock : TBlock
    {
        if (TryGetValue(alias, out var baseBlock))
        {
            if (baseBlock is TSpecificBlock specificBlock)
            {
                block = specificBlock;
                return true;
            }
        }

        block = null;
        return false;
    }
    /// <summary>
    /// Scans in alias order and the first block with a matching Id wins.
    /// </summary>
    public bool TryGet(uint id, [NotNullWhen(true)] out TBlock? block)
    {
        block = null;
        foreach (var value in Values)
        {
            if (value.Id == id)
            {
                block = value;
                break;
            }
        }

        return block != null;
    }


    /// <summary>
    /// This overload is chosen by the type of the out variable, TEnum rather than TBlock.
    /// </summary>
    public bool TryGet(uint id, [NotNullWhen(true)] out TEnum alias)
    {
        foreach (var (key, value) in this)
        {
            if (value.Id == id)
            {
                alias = key;
                return true;
            }
        }

        alias = default;
        return false;
    }
}
