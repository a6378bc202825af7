/*
 * Connects devices to suppliers and sends requests to them as awaitable orders.
 * ContractorsCollection maps a Guid to a device and the supplier opened for it, and opens a
 * factory-provided supplier the first time a device is used. The response helpers register the
 * device there, inject an order into the broker and await its task. ToFrame and ToResponse pull
 * complete messages out of a byte queue. The parameter and live-value extensions build protobuf
 * requests, route them through ProtobufResponseAsync, and log failures instead of throwing.
 */
#region CONFIGS

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Broker.Base;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Smp;
using GARRIRIA.Models.Zephir.Base;
using BRIVEVIK_Protobuf;

#endregion

namespace GARRIRIA.Models.Broker
{
    /// <summary>
    /// Entries are keyed by a Guid created when a device is first added. Lookups by device scan all
    /// entries and use the first match.
    /// </summary>
    public class ContractorsCollection : ConcurrentDictionary<Guid, ContractorsCollection.Contractor>
    {
        public record Contractor
        {
            public DeviceModel Device { get; set; } = null!;

            public Supplier.SupplierModel Supplier { get; set; } = null!;
        }

        #region FIELDS

        private readonly Services.Factory.IFactoryService _factory;

        #endregion

        #region CONSTRUCTOR

        public ContractorsCollection(Services.Factory.IFactoryService factory) => _factory = factory;

        #endregion

        #region METHODES

        /// <summary>
        /// Succeeds only when the entry exists and has a Device; an entry without one counts as not
        /// found.
        /// </summary>
        internal bool TryGet(Guid guid, [NotNullWhen(true)] out DeviceModel device)
        {
            if (TryGetValue(guid, out var contractor))
            {
                if (contractor.Device != null)
                {
                    device = contractor.Device;
                    return true;
                }
            }

            device = null!;
            return false;
        }

        internal bool TryGet(Guid guid, [NotNullWhen(true)] out GARRIRIA.Models.Supplier.SupplierModel supplier)
        {
            if (TryGetValue(guid, out var contractor) && contractor.Supplier != null)
            {
                supplier = contractor.Supplier;
                return true;
            }
            supplier = null!;
            return false;
        }

        /// <summary>
        /// A scan with no match yields the default pair, whose null Value makes this return false
        /// with an empty Guid.
        /// </summary>
        internal bool TryGet(DeviceModel device, [NotNullWhen(true)] out Guid guid)
        {
            var source = this.FirstOrDefault(x => x.Value.Device == device);
            if (source.Value != null)
            {
                guid = source.Key; return true;
            }
            guid = default;
            return false;
        }

        internal bool TryGet(DeviceModel device, [NotNullWhen(true)] out GARRIRIA.Models.Supplier.SupplierModel supplier)
        {
            var source = this.FirstOrDefault(x => x.Value.Device == device);
            if (source.Value != null && source.Value.Supplier != null)
            {
                supplier = source.Value.Supplier; return true;
            }
            supplier = null!;
            return false;
        }

        /// <summary>
        /// Reuses the Guid of an already registered device, so repeated requests share one
        /// supplier. Otherwise the factory picks a supplier by the device interface, opens it and
        /// stores it under a new Guid. If opening throws, the supplier is closed, the error is
        /// logged and false is returned with an empty Guid.
        /// </summary>
        internal bool TryAdd(DeviceModel device, [NotNullWhen(true)] out Guid guid)
        {
            if (TryGet(device, out guid))
                return true;

            if (_factory.TryGet(device.Interface, out var gate))
            {
                try
                {
                    guid = Guid.NewGuid();
                    gate.Open(device);
                    TryAdd(guid, new Contractor { Device = device, Supplier = gate });
                    return true;
                }
                catch (Exception ex)
                {
                    gate.Close();
                    _factory.Logger.LogError("Unable to aquire a contractor for: " + device.Port + ", reason: " + ex.Message);
                }
            }

            guid = default;
            return false;

        }

        /// <summary>
        /// Close runs before the removal, so if closing throws, the entry stays in the collection
        /// and only a log entry is written. Entries without a supplier are not removed here.
        /// </summary>
        internal void Remove(DeviceModel device)
        {
            if (TryGet(device, out Guid guid) && TryGetValue(guid, out var contractor))
            {
                if(contractor.Supplier != null)
                {
                    try
                    {
                        contractor.Supplier.Close();
                        TryRemove(guid, out _);
                    }
                    catch (Exception ex)
                    {
                        _factory.Logger.LogError("Unable to remove contractor: " + ex.Message);
                    }
                    
                }
            }
        }

        #endregion

    }


    /// <summary>
    /// The message id is taken from the request itself rather than from CreateMessageId.
    /// </summary>
    public class ProtobufOrder : Base.OrderModelBase<Request, Response>
    {
        public ProtobufOrder(Guid contractorId, Request request) : base(contractorId, request)
        {
            MessageId = request.MessageId;
        }

        /// <summary>
        /// A failing write marks the order Failed and faults its task, so the awaiting caller sees
        /// the exception. On success the order waits in Processing for its response.
        /// </summary>
        public override void Send(GARRIRIA.Models.Supplier.SupplierModel supplier)
        {
            try
            {
                supplier.Input(Request.ToBytes());
                State = IOrder.States.Processing;
            }
            catch (Exception ex)
            {
                State = IOrder.States.Failed;
                SetException(ex);
            }
        }

        /// <summary>
        /// Stops timing, marks the order Finished and completes the task; SetResult throws if the
        /// task was already completed.
        /// </summary>
        public override void Process(Response response)
        {
            base.Process(response);
            State = IOrder.States.Finished;
            base.SetResult(response);
        }
    }


    public static class Extensions
    {
        /// <summary>
        /// Registers the device as a contractor, injects a CBOR order and converts the completed
        /// frame to TResult. Any failure, including a null result when ThrowOnNullResponse is set,
        /// is rethrown as a plain Exception carrying only the message. A device that is unavailable
        /// or cannot be registered ends in "Device is missing!".
        /// </summary>
        public static async Task<TResult> CborResponseAsync<TResult>(this DeviceModel device, Frame frame, bool ThrowOnNullResponse = true) where TResult : ICborContainer<TResult>
        {
            if (device.IsAvailable)
            {
                if(device.FactoryService.Broker.Contractors.TryAdd(device, out var guid))
                {
                    var order = new CborOrder(guid, frame);

                    device.FactoryService.Broker.Inject(order);

                    try
                    {
                        var response = await (await order.Task).ToCborResultAsync<TResult>();

                        if (ThrowOnNullResponse)
                            ArgumentNullException.ThrowIfNull(response, "result");

                        return response;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
                
            }

            throw new Exception("Device is missing!");
        }

        /// <summary>
        /// Feeds a snapshot of the queue to a console-format collector, byte by byte, until a body
        /// completes. Only then are the consumed bytes dequeued, each one only if the queue head
        /// still equals it. For ten queued bytes and a frame ending at the sixth, six are removed
        /// and four remain. Without a complete frame nothing is dequeued and null is returned.
        /// </summary>
        public static Frame? ToFrame(this ConcurrentQueue<byte> queue)
        {
            if(!queue.IsEmpty)
            {
                var collector =  new Collector(Protocol.Formats.Console);
                var copy = queue.ToList();
                var consumed = 0;

                foreach(var value in copy)
                {
                    collector.Add(value);
                    ++consumed;

                    if(collector.State == Collector.States.BodyCompleted)
                    {
                        copy.Take(consumed).ToList().ForEach(v =>
                        {
                            if (queue.TryPeek(out var b) && b == v) queue.TryDequeue(out _);
                        });

                        return collector.Frame;
                    }
                }
                
            }

            return default;
        }

        /// <summary>
        /// Follows the same flow as CborResponseAsync, but for protobuf. With ThrowOnErrors, a
        /// negative Error field becomes an exception naming the command and the error text. All
        /// exceptions are rethrown as a plain Exception holding only the message.
        /// </summary>
        public static async Task<Response> ProtobufResponseAsync(this DeviceModel device,  Request request, bool ThrowOnNullResponse = true, bool ThrowOnErrors = true)
        {
            // The port is read up front so the final error message can name it.
            var port = device.Port;

            if (device.IsAvailable)
            {
                if (device.FactoryService.Broker.Contractors.TryAdd(device, out var guid))
                {
                    var order = new ProtobufOrder(guid, request);

                    device.FactoryService.Broker.Inject(order);

                    try
                    {
                        var response = await order.Task;

                        if (ThrowOnNullResponse)
                            ArgumentNullException.ThrowIfNull(response, "result");

                        if (ThrowOnErrors)
                        {
                            if(response.Error < 0)
                            {
                                throw new Exception($"Protobuf command {order.Request.CmdCase} results in error {BelrofenErrors.ToString(response.Error)}");
                            }
                        }
            

                        return response;
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }
                }
          
            }

            throw new Exception("Unable to aquire a supplier for " + port + "!");
        }

        /// <summary>
        /// The first byte is a length prefix, and a message is read only when more bytes than that
        /// length are queued; a prefix of 4 needs at least 5 bytes. The prefix is dequeued first,
        /// then exactly length bytes, spinning whenever a dequeue fails.
        /// </summary>
        public static Response? ToResponse(this ConcurrentQueue<byte> queue)
        {
            if (!queue.IsEmpty && queue.TryPeek(out byte length))
            {
                if (queue.Count > length)
                {
                    if (queue.TryDequeue(out _))
                    {
                        var bytes = new byte[length];
                        for (int i = 0; i < bytes.Length;)
                        {
                            while (!queue.TryDequeue(out bytes[i]))
                                Thread.SpinWait(1);

                            ++i;
                        }

                        // The bytes are already consumed at this point, so a parse failure drops
                        // them and surfaces as an InvalidOperationException.
                        try
                        {
                            return Response.Parser.ParseFrom(bytes);
                        }
                        catch (Exception ex)
                        {
                            throw new InvalidOperationException(ex.Message);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Sends every writable output parameter, and each index of a collection separately. A
        /// failure sets the result to false, but the loop keeps sending the rest.
        /// </summary>
        public static async Task<bool> Transmit(this ParametersCollection parameters)
        {
            var result = true;
            foreach (var parameter in parameters)
            {
                if (parameter.Value.IsReadOnly || !parameter.Value.ShouldBeConsidered(InterfaceModel.SignalFlowDirections.Output)) continue;

                if (parameter.Value.IsCollection)
                {
                    for (int i = 0; i < parameter.Value.Value.Count; i++)
                        if (!await Transmit(parameter.Value, i) && result) result = false;
                }
                else
                {
                    if (!await Transmit(parameter.Value) && result) result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a SetParameter request from the parameter address and the value at index, or from
        /// overrideValue when one is given. Errors, including those ProtobufResponseAsync throws
        /// for negative error codes, are logged and reported as false.
        /// </summary>
        public static async Task<bool> Transmit(this ParameterModel parameter, int index = 0, Value? overrideValue = default)
        {
            try
            {
                var request = new Request().Prepared(RequestTypes.SetParameter,
                        functionBlockId: parameter.Address.FunctionBlockId,
                        parameterId: parameter.Address.Id,
                        index: (uint)index,
                        channelId: parameter.Address.ChannelId,
                        parValue: parameter.ToParValue(index, overrideValue));

                var response = await parameter.Address.Device.ProtobufResponseAsync(request);
                if (response is null) return false;
                return true;
            }
            catch (Exception ex)
            {
                parameter.Address.Device.FactoryService.Logger.LogError($"Transmit Error SetParameter {parameter}[{index}] Error: {ex.Message}");
            }

            return false;
        }

        /// <summary>
        /// Reads every input parameter one request at a time, and each collection index separately.
        /// The factory flag selects GetFactoryParameter instead of GetParameter.
        /// </summary>
        public static async Task Retrieve(this ParametersCollection parameters, bool factory = false)
        {
            foreach (var parameter in parameters)
            {
                if (!parameter.Value.ShouldBeConsidered(InterfaceModel.SignalFlowDirections.Input))
                    continue;

                if (parameter.Value.IsCollection)
                {
                    for (uint i = 0; i < parameter.Value.Value.Count; i++)
                        await Retrieve(parameter.Value, i, factory);

                    continue;
                }

                await Retrieve(parameter.Value, 0, factory);
            }
        }

        /// <summary>
        /// Failures are logged, not thrown, so callers such as the collection overload go on with
        /// the next parameter.
        /// </summary>
        public static async Task Retrieve(this ParameterModel parameter, uint index = 0, bool factory = false)
        {
            try
            {
                var request = new Request().Prepared(factory ? RequestTypes.GetFactoryParameter : RequestTypes.GetParameter,
                       functionBlockId: parameter.Address.FunctionBlockId,
                       parameterId: parameter.Address.Id,
                       index: index,
                       channelId: parameter.Address.ChannelId);

                var response = await parameter.Address.Device.ProtobufResponseAsync(request);
                if (response != null)
                    parameter.Parse(response, index);
            }
            catch (Exception ex)
            {
                parameter.Address.Device.FactoryService.Logger.LogError($"Retrieve Error GetParameter: {parameter}[{index}] Error: {ex.Message}");
            }
        }

        /// <summary>
        /// Subscribes the live values one after another, awaiting each request before the next.
        /// </summary>
        public static async Task Subscribe(this LiveValuesCollection liveValues)
        {
            foreach (var liveValue in liveValues)
                await liveValue.Value.Subscribe();
        }

        /// <summary>
        /// The response is not used, and errors are only logged.
        /// </summary>
        public static async Task Subscribe(this LiveValueModel liveValue)
        {
            try
            {
                var request = new Request().Prepared(RequestTypes.SubscribeLiveValue, functionBlockId: liveValue.Address.FunctionBlockId, parameterId: liveValue.Address.Id, channelId: liveValue.Address.ChannelId);

                await liveValue.Address.Device.ProtobufResponseAsync(request);
                return;
            }
            catch (Exception ex)
            {
                liveValue.Address.Device.FactoryService.Logger.LogError($"Error SubscribeLiveValue: {liveValue} Error: {ex.Message}");
            }
        }

        /// <summary>
        /// Reads each writable input parameter into a fresh model at the same address and compares
        /// it with the local value. Any difference makes the result false, but the loop still
        /// checks the rest. Because Retrieve logs instead of throwing, a failed read leaves the
        /// fresh model unparsed, and the comparison runs against it.
        /// </summary>
        public static async Task<bool> CompareWithRemote(this ParametersCollection parameters)
        {
            var result = true;
            foreach (var parameter in parameters)
            {
                if (parameter.Value.IsReadOnly || !parameter.Value.ShouldBeConsidered(InterfaceModel.SignalFlowDirections.Input)) continue;

                if (parameter.Value.IsCollection)
                {
                    for (uint i = 0; i < parameter.Value.Value.Count; ++i)
                    {
                        var remoteValue = new ParameterModel(parameter.Value.Address);
                        await Retrieve(remoteValue, i);
                        if (parameter.Value.Value[i] != remoteValue.Value[i])
                            result = false;
                    }
                }
                else
                {
                    var remoteValue = new ParameterModel(parameter.Value.Address);
                    await Retrieve(remoteValue);
                    if (parameter.Value.Value != (string)remoteValue.Value)
                        result = false;
                }
            }

            return result;
        }
    }
}
