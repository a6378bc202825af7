/*
 * Device event message for the MVVM messenger; its value names one of six context, identification
 * or connection events, and an optional payload travels with it.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace GARRIRIA.Models.Messages;

public class DeviceMessage : ValueChangedMessage<DeviceMessage.Types>
{
	public DeviceMessage(Types type, object? payload = null) : base(type)
	{
		Payload = payload;
	}

	public object? Payload { get; init; }

	public enum Types
	{
		ContextChanging,
		ContextChanged,
		Identifying,
		Identified,
		Connected,
		Disconnected
	};
}
