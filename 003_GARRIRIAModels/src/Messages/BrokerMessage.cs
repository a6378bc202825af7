/*
 * Broker message whose value is its type, StatisticUpdate being the only one, plus an optional
 * untyped payload.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace GARRIRIA.Models.Messages;

public class BrokerMessage : ValueChangedMessage<BrokerMessage.Types>
{
	public BrokerMessage(Types type, object? payload = null) : base(type)
	{
		Payload = payload;
	}

	public object? Payload { get; init; }

	public enum Types
	{
		StatisticUpdate
	};
}
