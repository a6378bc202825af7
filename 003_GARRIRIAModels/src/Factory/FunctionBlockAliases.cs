/*
 * Symbolic names for function blocks; Undefined comes first, so it is 0 and the default of an
 * unset value.
 */
namespace GARRIRIA.Models.Factory;

public enum FunctionBlockAliases
{
    Undefined,
    DeviceAlert,
    Configuration,
    Device,
    Calibration,
    FactoryCalibration,
    Statistics,
    Channel,
    Applications,
    SignalTypes,
    ChannelEnable,
    ChannelAlert,
    SetPoint,
    SetPointFunctions,
    RampAmplifier,
    ControlValue,
    Solenoid
}
