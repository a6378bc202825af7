using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.Controls;
using LANTAREL.Models.Messages;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using System.Windows.Input;

namespace LANTAREL.Controls.Gui;

internal class RestoreFactoryParametersControl : Base.GuiControlBase
{
    #region Fields

    private readonly ButtonControl _content;
    /// <summary>
    /// The handler must be static, because a field initializer cannot refer to instance members.
    /// The field name is shared with ResetAlertsControl, but the command runs DoFactoryReset.
    /// </summary>
    private ICommand DoResetAlertsCommand = new Command(DoFactoryReset);

    private Boolean _disposed;

    private DeviceModel Device;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="RestoreFactoryParametersControl"/> class.
    /// </summary>
    /// <param name="gui">The gui<see cref="GuiRestoreFactoryParametersModel"/></param>
    /// <param name="device">The device<see cref="Device"/></param>
    public RestoreFactoryParametersControl(GuiRestoreFactoryParametersModel gui, DeviceModel device)
        : base(gui)
    {
        IsEditable = true;
        Device = device;

        _content = new ButtonControl {
            Padding = CreateRasterThickness(gui.Paddings),
            Text = AppResources.factory_reset,
            Style = (Style)LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryStyle,
            PointerOverStyle = (Style)LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryPointerOverStyle,
            DisabledStyle = (Style)LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryDisabledStyle,
            Command = DoResetAlertsCommand,
        };

        Content = _content;
        SetDimensions(gui);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Releases the resources used by the RestoreFactoryParametersControl.
    /// </summary>
    /// <param name="disposing">
    /// A value indicating whether the method is called from the Dispose method (true) or from the finalizer (false).
    /// </param>
    protected override void Dispose(Boolean disposing)
    {
        if (_disposed)
        {
            return;
        }

        // Clearing the command detaches the button from the handler before the control goes away.
        if (disposing)
        {
            // Managed resources
            _content.ClearValue(ButtonControl.CommandProperty);

            Device = null; // Do not delete or empty the memory object here because it is part of the Device object and is managed by the Device object.
        }

        // No unmanaged resources
        // If unmanaged resources were present, they would be released here.
        _disposed = true;

        // Calling the Dispose method in the base class
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sends a message with no payload, and whichever recipient handles GuiControlMessage performs
    /// the restore. The messenger holds recipients weakly, so with no live recipient the message
    /// has no effect.
    /// </summary>
    private static void DoFactoryReset()
    {
        WeakReferenceMessenger.Default.Send(new GuiControlMessage(GARRIRIA.Models.Gui.Base.GuiModelBase.ControlTypes.RestoreFactoryParameters, null));
    }

    #endregion
}
