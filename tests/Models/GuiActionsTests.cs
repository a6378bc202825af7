using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;

namespace BRIVEVIK.Tests.Models;

/// <summary>
/// The rules of a profile that show, hide or ghost an editor control.
/// </summary>
public class GuiActionsTests
{
    [Fact]
    public void EnablingAction_GhostsTheControlWhileItsLogicIsFalse()
    {
        var source = new ParameterModel(new AddressModel()) { Value = "0" };
        var action = new ActionModel(null!) { Function = ActionFunctions.Enabling };
        action.Logics.Add(new LogicModel { Comparison = LogicComparisons.IsEqual, Value = "1", TriggerSource = source });
        var controller = new GuiActionsController([action], this);

        action.Run();
        Assert.True(controller.IsGhosting);
        source.Value = "1";
        action.Run();
        Assert.False(controller.IsGhosting);
    }
}
