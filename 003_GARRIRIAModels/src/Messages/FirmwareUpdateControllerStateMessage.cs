/*
 * Carries a firmware update controller state as the message value, with a process count (default
 * 0) and an optional error, both set once at construction.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Models.Messages;

public class FirmwareUpdateControllerStateMessage : ValueChangedMessage<FirmwareUpdateController.States>
{
	public FirmwareUpdateControllerStateMessage(FirmwareUpdateController.States state, int processCount = 0, ErrorModel? error = null) : base(state)
	{
		ProcessCount = processCount;
		Error = error;
	}

	public int ProcessCount { get; init; }

	public ErrorModel? Error { get; init; }
}
