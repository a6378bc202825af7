/*
 * Filters the actions handed to a parameter, keeps those whose function it knows, and makes itself
 * each kept action's controller. Functions not named in the switch are dropped without notice. For
 * the mirroring function it also adds a triggering Primary logic that points at the parent
 * parameter's own address, so changes to that parameter fire the action. That action is kept only
 * when the parent is a ParameterModel.
 */
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory
{
    public class ParameterActionsController : ActionsControllerBase
    {
        public ParameterActionsController(ActionsCollection actions, ParameterModel parent) : base(actions, parent)
        {
            
        }

        public override void Append(ActionsCollection actions)
        {
            foreach (var action in actions)
            {
                switch (action.Function)
                {
                    case ActionFunctions.MirrorValueBasedOnInterfaceOnChange:
                        if (_parent is ParameterModel parameter)
                        {
                            // The logic copies device, channel, function block and id from the
                            // parent's address, so the parent itself becomes the primary source
                            // the mirroring callback reacts to.
                            action.Logics.Add(new LogicModel()
                            {
                                Device = parameter.Address.Device,
                                ChannelId = parameter.Address.ChannelId,
                                FunctionBlockId = parameter.Address.FunctionBlockId,
                                Id = parameter.Address.Id,
                                Tag = LogicTags.Primary,
                                Behave = LogicBehaviors.Triggering
                            });

                            action.Controller = this;
                            _actions.Add(action);
                        }
                        break;
                    case ActionFunctions.Availability:
                    case ActionFunctions.ResizeOnAddressChange:
                    case ActionFunctions.SetValueTypeBasedOnSignalTypeOnAddressChange:
                    case ActionFunctions.SetValueBasedOnSignalTypeOnAddressChange:
                    case ActionFunctions.SetValueBasedOnInterfaceAddressChange:
                    case ActionFunctions.ResetOnAddressChange:
                    case ActionFunctions.SetMinimalAndMaximalValuesBasedOnInterfaceAndSignalTypeOnAddressChange:
                    case ActionFunctions.SetMinimalAndMaximalValuesBasedOnInterfaceOnAddressChange:
                        action.Controller = this;
                        _actions.Add(action);
                        break;
                }
            }
        }
    }
}
