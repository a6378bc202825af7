/*
 * Tracks one request sent to a supplier and, as a TaskCompletionSource, completes with its
 * response, so callers await the order's Task. Derived orders implement Send. Process stops the
 * runtime stopwatch started in the constructor, and Exception faults the task. Request, MessageId,
 * State and ContractorId are read and written under one lock, so the broker and callers can touch
 * them from different threads.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Smp;
using BRIVEVIK_Protobuf;

namespace GARRIRIA.Models.Broker.Base
{
    public abstract class OrderModelBase<TRequest, TResponse> : TaskCompletionSource<TResponse>, IOrder<TRequest, TResponse>
    {
        private readonly Lock _lock = new Lock();
        private TRequest _request;
        private uint _messageId;
        private IOrder.States _state;
        private Guid _contractorId;

        /// <summary>
        /// Throws for a null request. Each order gets a fresh Id and starts timing at once, so
        /// Runtime measures from creation until Process is called.
        /// </summary>
        public OrderModelBase(Guid contractorId, TRequest request)
        {
            ArgumentNullException.ThrowIfNull(request, nameof(request));

            ContractorId = contractorId;
            State = IOrder.States.Untouched;
            Id = Guid.NewGuid();
            Request = request;
            Runtime = Stopwatch.StartNew();
        }

        public Stopwatch Runtime { get; init; }

        public Guid Id { get; init; }

        public TRequest Request
        {
            get
            {
                using (_lock.EnterScope())
                {
                    return _request;
                }
            }
            init
            {
                using (_lock.EnterScope())
                {
                    _request = value;
                }
            }
        }

        public uint MessageId
        {
            get
            {
                using (_lock.EnterScope())
                {
                    return _messageId;
                }
            }
            set
            {
                using (_lock.EnterScope())
                {
                    _messageId = value;
                }
            }
        }

        public IOrder.States State
        {
            get
            {
                using (_lock.EnterScope())
                {
                    return _state;
                }
            }
            set
            {
                using (_lock.EnterScope())
                {
                    _state = value;
                }
            }
        }

        public Guid ContractorId
        {
            get
            {
                using (_lock.EnterScope())
                {
                    return _contractorId;
                }
            }
            init
            {
                using (_lock.EnterScope())
                {
                    _contractorId = value;
                }
            }
        }

        object IOrder.Request
        {
            get
            {
                using (_lock.EnterScope())
                {
                    return _request;
                }
            }
            // The explicit init discards its value, so the request can only be set through the
            // typed Request property.
            init {}
        }

        public abstract void Send(Supplier.SupplierModel supplier);

        public virtual void Process(TResponse data)
        {
            Runtime.Stop();
        }

        public virtual void FinishedCallback(BrokerModel broker)
        {
        }

        /// <summary>
        /// TrySetException leaves an already completed task as it is instead of throwing.
        /// </summary>
        public virtual void Exception(Exception exception)
        {
            TrySetException(exception);
        }

        /// <summary>
        /// Packs a random 30-bit number into the upper bits and a random value from 0 to 3 into the
        /// low two bits. For sn 5 and dry 3 the result is (5 &lt;&lt; 2) | 3 = 23, and the largest
        /// possible value still fits in a uint.
        /// </summary>
        public uint CreateMessageId()
        {
            var rand = new Random();
            uint sn = (uint)rand.Next(1 << 30);
            uint dry = (uint)rand.Next(4);
            return (sn << 2) | dry;
        }

        /// <summary>
        /// Data of any type other than TResponse is ignored, and the task stays pending.
        /// </summary>
        void IOrder.Process(object data)
        {
            if (data is TResponse response)
                Process(response);
        }
    }
}
