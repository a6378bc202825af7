/*
 * Tracks running firmware update processes in an observable list and broadcasts each lifecycle
 * step through WeakReferenceMessenger with the count at that moment. Each process receives this
 * controller's ReportError and UpdateFinished as callbacks. Errors go into the factory's shared
 * Errors list, and a finished process is disposed and removed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Messages;
using GARRIRIA.Services.Factory;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// Observable list of running firmware updates, at most one per BelrofenGuid. Each state change is
/// broadcast together with the current count.
/// </summary>
public class FirmwareUpdateController : ObservableCollection<FirmwareUpdateProcess>
{
    public enum States { UpdateProcessCreated, UpdateProcessCanceled, UpdateProcessError, UpdateProcessFinished }

    public delegate void FinishedCallback(FirmwareUpdateProcess updateProcess);
    public delegate void ReportErrorCallback(ErrorModel error);

    private readonly IFactoryService _factory;

    public FirmwareUpdateController(IFactoryService factory)
    {
        _factory = factory;
    }

    public void CreateUpdateProcess(string belrofenGuid, string backupFilePath)
    {
        // A second request for a BelrofenGuid that is already updating is ignored and sends no
        // message.
        if (Enumerable.Any(this, x => x.Guid.Equals(belrofenGuid)))
        {
            return;
        }

        var updateProcess = new FirmwareUpdateProcess(belrofenGuid, backupFilePath, _factory, ReportError, UpdateFinished);
        Add(updateProcess);
        // Count is read after Add, so the first process reports 1.
        WeakReferenceMessenger.Default.Send(new FirmwareUpdateControllerStateMessage(States.UpdateProcessCreated, Count));
    }

    public void ReportError(ErrorModel error)
    {
        _factory.Errors.Add(error);
        // An error neither removes the process nor changes the count.
        WeakReferenceMessenger.Default.Send(new FirmwareUpdateControllerStateMessage(States.UpdateProcessError, Count, error));
    }

    public void UpdateFinished(FirmwareUpdateProcess updateProcess)
    {
        // The process is disposed before removal, and the message carries the count after removal,
        // for example 1 becomes 0.
        updateProcess.Dispose();
        Remove(updateProcess);
        WeakReferenceMessenger.Default.Send(new FirmwareUpdateControllerStateMessage(States.UpdateProcessFinished, Count));
    }
}
