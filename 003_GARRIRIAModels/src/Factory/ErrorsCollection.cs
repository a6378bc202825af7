/*
 * Holds errors, each a numeric code with a message text, in an observable list; the list-taking
 * constructors copy the given items into the new collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GARRIRIA.Models.Factory;

public class ErrorModel
{
    public uint BelrofenErrorCode { get; set; }
   
    public string Message { get; set; } = string.Empty;
}

public class ErrorsCollection : ObservableCollection<ErrorModel>
{
    public ErrorsCollection()
    {
    }

    public ErrorsCollection(IEnumerable<ErrorModel> collection) : base(collection)
    {
    }

    public ErrorsCollection(List<ErrorModel> list) : base(list)
    {
    }
}
