using LANTAREL.Controls.Gui.Base;

namespace LANTAREL.Controls.Gui
{
    /// <summary>
    /// Picks the channel's application: none (0) or one of the device's applications that its
    /// configuration supports. The channel then shows the new application's diagram.
    /// </summary>
    internal class SelectApplicationControl(GuiSelectApplicationModel gui, DeviceModel device)
        : SelectParameterControl(gui, gui, Applications(device))
    {
        private static IEnumerable<KeyValuePair<uint, string>> Applications(DeviceModel device)
        {
            yield return new(0, AppResources.undefined);
            if (device.Context is not null && device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configuration))
            {
                foreach (var (id, application) in device.Context.Applications)
                {
                    if (configuration.IsAppTypeSupported(id))
                    {
                        yield return new(id, GetLabelFromRessource(application.NameResourceId));
                    }
                }
            }
        }
    }
}
