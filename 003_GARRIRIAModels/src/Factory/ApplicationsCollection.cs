/*
 * Rebuilds a map from template id to loaded application, skipping templates whose JSON
 * deserializes to null.
 */
using System.Collections.Generic;

namespace GARRIRIA.Models.Factory;

public class ApplicationsCollection : Dictionary<uint, ApplicationModel>
{
    public void Create(BlockTemplatesCollection applicationTemplates, DeviceModel device)
    {
        this.Clear();

        foreach (var applicationTemplate in applicationTemplates)
        {
            var application = ApplicationModel.Create(applicationTemplate, device);

            if (application != null)
            {
                // A repeated template Id makes Dictionary.Add throw, and the entries added before
                // it stay in place.
                this.Add(applicationTemplate.Id, application);
            }
        }
    }
}
