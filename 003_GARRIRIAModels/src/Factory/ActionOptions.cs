/*
 * Option values that adjust how an action is run, declared as flags.
 */
using System;

namespace GARRIRIA.Models.Factory;

[Flags]
public enum ActionOptions
{
    RunOnInit = 0,
    OrAggregation = 1,
    AddressIsVirtual = 2,
    AddressIsLiveValue = 3
}
