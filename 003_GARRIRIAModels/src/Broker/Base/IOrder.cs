/*
 * Contract for a request sent through a supplier and answered later. Each order carries an id, a
 * message id, a contractor id, a progress state and a stopwatch. The generic form types both the
 * request and the response it processes.
 */
using System;
using System.Diagnostics;
using GARRIRIA.Models.Supplier;

// ReSharper disable InconsistentNaming

namespace GARRIRIA.Models.Broker.Base;

public interface IOrder
{
    Stopwatch Runtime { get; init; }
    public enum States { Untouched, Processing, Failed, Finished }
    
    object Request { get; init; }
    Guid Id { get; init; }

    uint MessageId { get; set; }
    
    Guid ContractorId { get; init; }
    States State { get; set; }
    
    void Send(SupplierModel supplier);
    void Process(object data);
    void Exception(Exception exception);

    uint CreateMessageId();
}

public interface IOrder<TRequest, TResponse> : IOrder
{
    new TRequest Request { get; init; }
    
    void Process(TResponse data);
}
