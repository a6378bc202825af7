/*
 * Routes orders between callers and connected device suppliers. Callers hand in orders with
 * Inject, and Start launches a polling loop. The loop sends each untouched order to the supplier
 * matched by its ContractorId, reads every supplier's output, hands responses or frames back to
 * the matching order, and drops finished orders while counting them. A one-second timer turns that
 * count into OrdersPerSecond and broadcasts changes. Stop cancels the loop and disposes the timer
 * and token source; Dismiss detaches one device and fails its pending orders.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using GARRIRIA.Models.Broker.Base;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Messages;
using GARRIRIA.Services.Factory;
using GARRIRIA.Services.Settings;
using System.Collections.Concurrent;

namespace GARRIRIA.Models.Broker;

public class BrokerModel : ObservableObject
{
    private Task _worker;
    private readonly CancellationTokenSource _cts;
    private readonly ISettingsService _settings;
    private readonly IFactoryService _factory;
    private Timer _timer = null;
    /// <summary>
    /// The worker loop increments this for each finished order it removes and each live value
    /// update it parses, and the timer swaps it back to zero every second. It is static, so every
    /// BrokerModel instance shares it.
    /// </summary>
    private static uint _processedOrders = 0;

    public BrokerModel(ISettingsService settings, IFactoryService factory)
    {
        _settings = settings;
        _factory = factory;
        _orders = [];
        Contractors = new ContractorsCollection(_factory);
        _cts = new CancellationTokenSource();
    }

    public ContractorsCollection Contractors { get; private set; }
    /// <summary>
    /// Keyed by order Id. The worker loop and callers of Inject or Dismiss reach it from different
    /// threads, hence the concurrent dictionary.
    /// </summary>
    private ConcurrentDictionary<Guid, IOrder> _orders { get; init; }

    private uint _ordersPerSecond;

    public uint OrdersPerSecond
    {
        get => _ordersPerSecond;
        private set => SetProperty(ref _ordersPerSecond, value);
    }

    private void OnDeviceRemovedHandler(object sender, DeviceModel device) => Dismiss(device);

    private void RemoveAllOrdersByDevice(DeviceModel device)
    {
        // When the device is not in Contractors, no order is touched.
        if (Contractors.TryGet(device, out Guid guid))
        {
            // Takes a snapshot with ToList so that removing items does not change the dictionary
            // while it is being enumerated. A caller still awaiting a removed order gets an
            // OperationCanceledException; an order already answered keeps its result.
            foreach (var (Id, Order) in _orders.Where(x => x.Value.ContractorId == guid).ToList())
                if (Order is not null && _orders.TryRemove(Id, out var _))
                    Order.Exception(new OperationCanceledException());
        }
    }

    /// <summary>
    /// An order whose Id is already present is not added: TryAdd returns false and the result is
    /// ignored.
    /// </summary>
    public void Inject(IOrder order) => _orders.TryAdd(key: order.Id, value: order);
    public void Dismiss(DeviceModel device)
    {
        // Orders go first because RemoveAllOrdersByDevice finds the device's Guid through
        // Contractors, and that lookup fails once the device is removed.
        RemoveAllOrdersByDevice(device);
        Contractors.Remove(device);
        OrdersPerSecond = 0;
    }
    public void Start()
    {
        // With due time 0 and period 1000 ms, the first tick runs at once and then every second.
        // Exchange reads and resets the counter in one step, so each tick reports what finished
        // since the previous tick: 37 increments within a second give OrdersPerSecond = 37. The
        // message is sent only when the rate changes.
        _timer = new Timer(_ =>
        {
            var processed = Interlocked.Exchange(ref _processedOrders, 0);
            if (processed != OrdersPerSecond)
            {
                OrdersPerSecond = processed;
                WeakReferenceMessenger.Default.Send(new BrokerMessage(BrokerMessage.Types.StatisticUpdate, OrdersPerSecond));
            }
        }, null, 0, 1000);

        // The loop runs on its own task and checks the token at the top of each pass.
        _worker = Task.Factory.StartNew(() => DoWorkAsync(_cts.Token), _cts.Token);
    }

    public async Task Stop()
    {
        // Calling Stop before Start, or after a completed Stop, returns here without touching the
        // timer or the token source.
        if (_worker == null) return;
        try
        {
            _cts.Cancel();
            await _worker;
            _worker = null;
        }
        catch (OperationCanceledException) { }
        finally
        {
            _timer?.Dispose();
            _cts.Dispose();
        }
    }
    private Task DoWorkAsync(CancellationToken ctx)
    {
        while (!ctx.IsCancellationRequested)
        {
            // Each pass sends at most one untouched order and removes at most one finished order.
            // An order whose contractor is not found stays Untouched and is tried again on a later
            // pass.
            if (_orders.Count > 0)
            {
                // Send only the orders untouched
                var order = _orders.Values.FirstOrDefault(x => x.State == IOrder.States.Untouched);
                if (order is not null) if (Contractors.TryGet(order.ContractorId, out Supplier.SupplierModel supplier)) order.Send(supplier);
                Task.Yield();

                // garbage collector
                var finished = _orders.FirstOrDefault(x => x.Value.State == IOrder.States.Finished);
                // A default KeyValuePair has a null Value, which is how the absence of any
                // finished order shows here.
                if (finished.Value is not null)
                {
                    _orders.TryRemove(finished.Key, out var _);
                    Interlocked.Increment(ref _processedOrders);
                }
            }

            Task.Yield();
            // receive all frames, filter and then process ot discard
            if (Contractors.Count > 0)
            {
                // Each contractor's output is polled once per pass. The device gives the mode, and
                // the supplier gives the received data.
                foreach (var (guid, _) in Contractors)
                {
                    if (Contractors.TryGet(guid: guid, device: out DeviceModel device) 
                        && device is not null
                        && Contractors.TryGet(guid, out Supplier.SupplierModel supplier)
                        && supplier is not null)
                        switch (device.Mode)
                        {
                            case DeviceModel.Modes.Belrofen:
                                {
                                    try
                                    {
                                        var response = supplier.Output.ToResponse();
                                        if (response is not null)
                                        {
                                            // A response is matched to the order of the same
                                            // contractor with the same MessageId. With no match,
                                            // it is treated as an unsolicited live value update if
                                            // its address resolves to a LiveValueModel in the
                                            // device context, and it is counted like a finished
                                            // order.
                                            var protobuf = (ProtobufOrder)_orders.Values.FirstOrDefault(x => x.ContractorId == guid && x.MessageId == response.MessageId);
                                            if (protobuf is not null) protobuf.Process(response);
                                            else if (response.CmdCase == Response.CmdOneofCase.LiveValueUpdate && device.Context is not null
                                                && device.Context.TryGet(response.LiveValueUpdate.Address.ToAddress(device), out LiveValueModel model))
                                            {
                                                model.Parse(response);
                                                Interlocked.Increment(ref _processedOrders);
                                            }
                                        }
                                    }
                                    catch { }
                                }
                                break;
                            case DeviceModel.Modes.Bootloader:
                                {
                                    // bootloader binary protocol
                                    var frame = supplier.Output.ToFrame();
                                    if (frame is not null)
                                    {
                                        // Bootloader frames are matched without a message id, so
                                        // the frame goes to the first order found for this
                                        // contractor.
                                        var cbor = (CborOrder)_orders.Values.FirstOrDefault(x => x.ContractorId == guid);
                                        if (cbor is not null) cbor.Process(frame);
                                    }
                                }
                                break;
                        }
                    Task.Yield();
                }
            }
            Task.Yield();
        }
        return Task.CompletedTask;
    }
}
