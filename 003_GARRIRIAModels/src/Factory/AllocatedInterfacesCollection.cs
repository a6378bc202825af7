/*
 * Keeps at most one interface allocation per address (channel, function block id, id) in an
 * observable list; an InterfaceId of 0 means no allocation. Add replaces or removes the existing
 * entry for an address. TryGet looks an entry up by interface id. Dispose disposes each entry and
 * then clears the list, which observers see as a reset.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace GARRIRIA.Models.Factory;

public class AllocatedInterfacesCollection : ObservableCollection<AllocatedInterfaceModel>, IDisposable
{
    private bool _disposed;

    ~AllocatedInterfacesCollection() => Dispose(false);

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Check to see if Dispose has already been called.
        if (_disposed)
            return;

        if (disposing)
        {
            // Dispose managed resources.
            foreach (var interfaceToAlocate in this)
            {
                interfaceToAlocate.Dispose();
            }
            this.Clear();
        }
        _disposed = true;
    }

    /// <summary>
    /// Returns the first entry in list order with that interface id; if several addresses share one
    /// id, only the earliest is found.
    /// </summary>
    public bool TryGet(uint interfaceId, [NotNullWhen(true)] out AllocatedInterfaceModel? allocatedInterface)
    {
        allocatedInterface = this.FirstOrDefault(x => x.InterfaceId == interfaceId);
        return allocatedInterface != null;
    }

    /// <summary>
    /// Adding the same interface id again changes nothing. A different id removes the old entry,
    /// then adds the new one unless its id is 0, so adding InterfaceId 0 frees the address. This
    /// hides the base Add, so calls made through a Collection reference skip this logic.
    /// </summary>
    public new void Add(AllocatedInterfaceModel allocatedInterface)
    {
        var item = this.FirstOrDefault(x => (x.ChannelId == allocatedInterface.ChannelId)
            && (x.FunctionBlockId == allocatedInterface.FunctionBlockId)
            && (x.Id == allocatedInterface.Id));

        if (item != null)
        {
            if (item.InterfaceId != allocatedInterface.InterfaceId)
            {
                this.Remove(item);
                if (allocatedInterface.InterfaceId > 0)
                {
                    base.Add(allocatedInterface);
                }
            }
        }
        else if (allocatedInterface.InterfaceId > 0)
        {
            base.Add(allocatedInterface);
        }
    }
}
