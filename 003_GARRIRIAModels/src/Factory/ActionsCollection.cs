/*
 * Holds a list of actions and forwards address completion and binding preparation to each one in
 * list order. Complete fills in missing address parts on every action's logics, passing
 * parameterId on as the id. PrepareBindings then binds each action, and an action with no logics
 * throws and stops the loop.
 */
using GARRIRIA.Models.Factory.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Factory
{
    public class ActionsCollection : List<ActionModel>
    {
        public ActionsCollection() : base() { }

        public ActionsCollection(ActionsCollection collection) 
            : base(collection) { }

        public ActionsCollection(int capacity) 
            : base(capacity) { }

        public void Complete(uint channelId, uint? functionBlockId = null, uint? parameterId = null, DeviceModel? device = null)
        {
            foreach (var item in this)
            {
                item.Logics.Complete(channelId, functionBlockId, parameterId, device);
            }
        }

        public void PrepareBindings(ActionsControllerBase controller)
        {
            foreach (var item in this)
            {
                item.PrepareBindings(controller);
            }
        }
    }
}
