/*
 * Binds every appended action to this controller and stores it; with only a default case, no
 * action function gets special handling.
 */
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory
{
    public class LiveValueActionsController(ActionsCollection actions, LiveValueModel parent) : ActionsControllerBase(actions, parent)
    {
        public override void Append(ActionsCollection actions)
        {
            foreach (var action in actions)
            {
                switch (action.Function)
                {
                    default:
                        action.Controller = this;
                        _actions.Add(action);
                        break;
                }
            }
        }

    }
}
