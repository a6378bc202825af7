using CommunityToolkit.Mvvm.Messaging.Messages;

namespace LANTAREL.Models.Messages;

/// <summary>
/// Sent by a control of the given type when a choice can't be taken, with the item it concerns as
/// payload.
/// </summary>
public class GuiControlErrorMessage(GuiModelBase.ControlTypes type, GuiModelBase.ControlErrors error, object? payload) : ValueChangedMessage<GuiModelBase.ControlTypes>(type)
{
    public GuiModelBase.ControlErrors Error { get; init; } = error;
    public object? Payload { get; init; } = payload;
}
