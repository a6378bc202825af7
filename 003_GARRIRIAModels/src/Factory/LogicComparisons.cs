/*
 * Comparison operators for logic checks, from numeric comparisons to parameter, flag and signal
 * type tests; None is 0.
 */
namespace GARRIRIA.Models.Factory;

public enum LogicComparisons
{
    None,
    IsEqual,
    IsUnequal,
    IsSmaller,
    IsSmallerOrEqual,
    IsGreater,
    IsGreaterOrEqual,
    IsComparativeValue,
    HasParameters,
    IsParameterAvailable,
    IsParameterNotAvailable,
    HasFlag,
    ContainsSignalType,
}
