/*
 * Two logic behaviors; Triggering is 0 and so the default.
 */
namespace GARRIRIA.Models.Factory;

public enum LogicBehaviors
{
    Triggering,
    Passive
}
