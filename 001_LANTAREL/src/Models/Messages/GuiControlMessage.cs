using CommunityToolkit.Mvvm.Messaging.Messages;

namespace LANTAREL.Models.Messages;

/// <summary>
/// Sent by a control of the given type, with the item it stands for as payload.
/// </summary>
public class GuiControlMessage(GuiModelBase.ControlTypes type, object? payload) : ValueChangedMessage<GuiModelBase.ControlTypes>(type)
{
    public object? Payload { get; init; } = payload;
}
