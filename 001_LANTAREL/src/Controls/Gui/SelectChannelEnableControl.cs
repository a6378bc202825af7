using LANTAREL.Controls.Gui.Base;

namespace LANTAREL.Controls.Gui
{
    /// <summary>
    /// Switches the channel off (0) or on (1).
    /// </summary>
    internal class SelectChannelEnableControl(GuiSelectChannelEnableModel gui, DeviceModel device)
        : SelectParameterControl(gui, gui, [new(0, AppResources.off), new(1, AppResources.on)])
    {
    }
}
