/*
 * Rejects a package item that matches an existing one by file name and type. On the new item, an
 * undefined version or an empty hardware revision or serial number matches any existing value. A
 * match throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GARRIRIA.Models.Files;

public class PackageItemsCollection : List<PackageItem>
{
    public new void Add(PackageItem item)
    {
        if (!Enumerable.Any(this, x => x.FileName.Equals(item.FileName)
            && x.Type == item.Type
            && (item.Version == Factory.BelrofenVersion.Undefined || x.Version.Equals(item.Version))
            && (string.IsNullOrEmpty(item.HardwareRevision) || x.HardwareRevision.Equals(item.HardwareRevision))
            && (string.IsNullOrEmpty(item.SerialNumber) || x.SerialNumber.Equals(item.SerialNumber))))
        {
            base.Add(item);
        }
        else
        {
            throw new InvalidOperationException("File \"" + item.FileName + "\" already exists!");
        }
    }
}
