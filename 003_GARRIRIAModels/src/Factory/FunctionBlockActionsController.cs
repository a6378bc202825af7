/*
 * Groups function block actions under one controller: construction completes the given actions for
 * the channel and device, and Append takes further actions over, pointing each at this controller.
 */
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory;

public class FunctionBlockActionsController : ActionsControllerBase
{
    public FunctionBlockActionsController(ActionsCollection actions, FunctionBlockModel parent, uint channelId, DeviceModel device)
        : base(actions, parent)
    {
        actions.Complete(channelId, null, null, device);
    }

    public override void Append(ActionsCollection actions)
    {
        foreach (var action in actions)
        {
            action.Controller = this;
            _actions.Add(action);
        }
    }
}
