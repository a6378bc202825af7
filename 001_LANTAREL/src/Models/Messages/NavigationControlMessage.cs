using CommunityToolkit.Mvvm.Messaging.Messages;
using LANTAREL.Controls;

namespace LANTAREL.Models.Messages;

/// <summary>
/// A navigation command, sent by the navigation, the views and the controls; the payload is
/// optional and untyped.
/// </summary>
internal class NavigationControlMessage(NavigationControl.Commands command, object? payload = null) : ValueChangedMessage<NavigationControl.Commands>(command)
{
    public object? Payload { get; init; } = payload;
}
