/*
 * Describes a function block template and provides an actions controller that takes over a
 * template's actions. When the device has a context, the controller fills in the device's channel
 * and the device on those actions' logics.
 */
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory;

public class BlockTemplateActionsController : ActionsControllerBase
{
    public BlockTemplateActionsController(ActionsCollection actions, BlockTemplateModel parent, DeviceModel device) : base(actions, parent)
    {
        if (device.Context != null)
        {
            actions.Complete(device.Context.ChannelId, device: device);
        }
    }

    /// <summary>
    /// Appended actions are rebound to this controller but are not completed with a channel or
    /// device.
    /// </summary>
    public override void Append(ActionsCollection actions)
    {
        foreach (var action in actions)
        {
            action.Controller = this;
            _actions.Add(action);
        }
    }
}

public class BlockTemplateModel
{
    public BlockTemplateModel() { }

    public FunctionBlockAliases Alias { get; set; }
    public uint ChannelId { get; set; }
    public uint Id { get; set; }
    public ActionsCollection Actions { get; set; } = new ActionsCollection();

    public string Filename { get; set; } = string.Empty;
}
