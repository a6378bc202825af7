using System.Diagnostics.CodeAnalysis;
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// Blocks sorted by their numeric id. Disposing the collection disposes every block it holds.
/// </summary>
public class UintObjectCollection<T> : SortedDictionary<uint, T>, IDisposable
    where T : BlockModelBase
{
    private bool _disposed;

    ~UintObjectCollection() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The finalizer passes false, so blocks are never disposed from the finalizer thread.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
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

    public bool TryGet(uint id, [NotNullWhen(true)] out T? block) => TryGetValue(id, out block);

    /// <summary>
    /// Linear search by block alias; the first match wins.
    /// </summary>
    public bool TryGet(FunctionBlockAliases alias, [NotNullWhen(true)] out T? block)
    {
        block = Values.FirstOrDefault(x => x.Alias == alias);
        return block is not null;
    }

    /// <summary>
    /// Writes the block with the alias into block when it is of the requested type; otherwise
    /// block is left as it was.
    /// </summary>
    public bool TryGet<TEnum, TBlock>(TEnum alias, ref TBlock? block) where TEnum : Enum where TBlock : T
    {
        if (Values.FirstOrDefault(x => Equals(x.Alias, alias)) is TBlock found)
        {
            block = found;
            return true;
        }

        return false;
    }
}
