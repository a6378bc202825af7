/*
 * Observable list of interfaces whose TryGet returns the first one with the given Id, or false
 * when none matches.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GARRIRIA.Models.Factory
{
    public class InterfacesCollection : ObservableCollection<InterfaceModel>
    {
        public bool TryGet(uint id, [NotNullWhen(true)] out InterfaceModel? @interface)
        {
            @interface = this.FirstOrDefault(x => x.Id == id);
            return @interface != null;
        }
    }
}
