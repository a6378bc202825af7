/*
 * Order for the bootloader protocol: Send encodes the request frame in the Console format and
 * writes it to the supplier, and Process completes the order with the reply frame.
 */
using GARRIRIA.Models.Broker.Base;
using GARRIRIA.Models.Smp;
using GARRIRIA.Models.Supplier;
using System;

namespace GARRIRIA.Models.Broker;

public class CborOrder : OrderModelBase<Frame, Frame>
{
    public CborOrder(Guid contractorId, Frame frame) : base(contractorId, frame) => MessageId = CreateMessageId();

    public override void Send(SupplierModel supplier)
    {
        try
        {
            supplier.Input(Protocol.Encode(Request, Protocol.Formats.Console));
            State = IOrder.States.Processing;
        }
        catch (Exception ex)
        {
            State = IOrder.States.Failed;
            SetException(ex);
        }
    }

    public override void Process(Frame frame)
    {
        base.Process(frame);
        // Marking it Finished lets the broker's loop remove and count this order.
        State = IOrder.States.Finished;
        SetResult(frame);
    }
}
