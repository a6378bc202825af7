/*
 * General UI message whose value is one of its Types, with None as the zero value, plus an
 * optional untyped payload for the receiver.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace GARRIRIA.Models.Messages;

public class GenericMessage : ValueChangedMessage<GenericMessage.Types>
{
	public GenericMessage(Types type, object? payload = null) : base(type)
	{
		Payload = payload;
	}

	public object? Payload { get; init; }

	public enum Types
	{
		None,
		ShowAllocationList,
		HideAllocationList,
		UpdateAvailable,
		OpenUpdateWebsite,
		ShowErrorDialog,
		ToggleNavigationItem,
	}
}
