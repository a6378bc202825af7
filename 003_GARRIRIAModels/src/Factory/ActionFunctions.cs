/*
 * Names the action functions, many of which pair an effect with a change as its trigger. Members
 * take the values 0 to 19 in declared order, so inserting one renumbers every member after it.
 */
namespace GARRIRIA.Models.Factory;

public enum ActionFunctions
{
    Availability,
    ResizeOnAddressChange,
    SetValueTypeBasedOnSignalTypeOnAddressChange,
    SetValueBasedOnSignalTypeOnAddressChange,
    SetValueBasedOnInterfaceAddressChange,
    MirrorValueBasedOnInterfaceOnChange,
    ResetOnAddressChange,
    ResetOnAddressDefaultsChange,
    OverrideDefaultsWithActionDefaultsOnChange,
    Visibility,
    Ghosting,
    Enabling,
    FilterBySignalTypeOnAddressChange,
    AdjustMinimalValueBoundaryOnAddressChange,
    AdjustMaximalValueBoundaryOnAddressChange,
    SetMinimalAndMaximalValuesBasedOnInterfaceAndSignalTypeOnAddressChange,
    SetMinimalAndMaximalValuesBasedOnInterfaceOnAddressChange,
    IsReadonly,
    OnRead,
    OnWrite
}
