/*
 * Tags a logic operand as Primary, SignalType, Interface or Target.
 */
namespace GARRIRIA.Models.Factory;

public enum LogicTags
{
    Primary,
    SignalType,
    Interface,
    Target
}
