/*
 * Models one configurable device parameter: a value with type and size from the base class,
 * minimum and maximum bounds, primary and dependent defaults, and an optional actions controller.
 * PrepareCallbacks binds each action function to a private handler that reacts to related
 * parameters (signal type, interface, primary value) by switching availability, resizing,
 * retyping, resetting or recomputing bounds and value. ResetToDefaults loads bounds and value from
 * the Primary default and serves both at creation and for the reset action. Dispose(bool) clears
 * the defaults and drops the controller before handing over to the base class.
 */
using GARRIRIA.Extensions;
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory
{
    public class ParameterModel : ValueModelBase
    {
        // Flag: Has Dispose already been called?
        bool _disposed;
        
        private double _minimalValue;
        private double _maximalValue;

        public ParameterModel(AddressModel address) : base(address)
        {
            // Defaults is init-only and created here so callers can fill it right after
            // construction, as ParametersCollection does before calling ResetToDefaults.
            Defaults = new DefaultsCollection();
        }

        // Use C# destructor syntax for finalization code.
        ~ParameterModel()
        {
            if (Actions != null)
            {
                Actions.Dispose();
            }

            Dispose(false);
        }

        public bool IsReadOnly { get; set; }

        public DefaultsCollection Defaults { get; init; }

        public ParameterActionsController Actions { get; set; }

        public double MinimalValue
        {
            get => _minimalValue;
            set => SetProperty(ref _minimalValue, value);
        }

        public double MaximalValue
        {
            get => _maximalValue;
            set => SetProperty(ref _maximalValue, value);
        }

        // The bulk of the clean-up code is implemented in Dispose(bool)
        protected override void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing)
            {
                Defaults.Clear();
                Actions?.Dispose();
                // With Actions null, later PrepareCallbacks and ShouldBeConsidered calls skip all
                // action handling, since both check it for null.
                Actions = null;
            }

            _disposed = true;

            base.Dispose(disposing);
        }

        public void PrepareCallbacks()
        {
            // Handlers are registered first so that the run-on-init pass at the end can call them.
            Actions?.PrepareCallbacks(ActionFunctions.Availability, ChangeAvailibility);
            Actions?.PrepareCallbacks(ActionFunctions.ResizeOnAddressChange, ResizeOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.SetValueTypeBasedOnSignalTypeOnAddressChange, SetValueTypeBasedOnSignalTypeOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.SetValueBasedOnSignalTypeOnAddressChange, SetValueBasedOnSignalTypeOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.ResetOnAddressChange, ResetOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.SetMinimalAndMaximalValuesBasedOnInterfaceAndSignalTypeOnAddressChange, SetMinimalAndMaximalValuesBasedOnInterfaceAndSignalTypeOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.SetMinimalAndMaximalValuesBasedOnInterfaceOnAddressChange, SetMinMaxBasedOnInterfaceOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.SetValueBasedOnInterfaceAddressChange, SetValueBasedOnInterfaceAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.MirrorValueBasedOnInterfaceOnChange, MirrorValueBasedOnInterfaceOnChangeCallback);

            Actions?.InvokeAllCallbacksWithRunOnInit();
        }

        private void ChangeAvailibility(ActionModel action)
        {
            if (action.Function == ActionFunctions.Availability)
            {
                // Availability is the combined result of the action's logics under its options;
                // ParametersCollection.RemoveUnavailable later drops parameters left at false.
                IsAvailable = action.Logics.IsCombinedResult(action.Options);
            }
        }

        private void ResizeOnAddressChangeCallback(ActionModel action)
        {
            // For resizeable parameters only, the primary value is read as text and parsed as an
            // unsigned count: "4" resizes Value with 4, while empty or non-numeric text such as
            // "abc" leaves Value untouched.
            if (action.Logics.TryGet(LogicTags.Primary, out ParameterModel primary))
            {
                if (Size is Sizes.Resizeable)
                {
                    if (!string.IsNullOrEmpty(primary.Value.ToString()))
                    {
                        if (uint.TryParse(primary.Value.ToString(), out var valueAsUint))
                        {
                            Value.Resize(valueAsUint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tells whether this parameter counts for a signal direction. It is excluded only for
        /// Input when its resize action's primary value parses as 0, so "0" gives false while "3"
        /// or Output give true. Parameters without actions or without that action always count.
        /// </summary>
        public bool ShouldBeConsidered(InterfaceModel.SignalFlowDirections direction)
        {
            if (Actions is not null)
            {
                if (direction is InterfaceModel.SignalFlowDirections.Input &&
                    Actions.TryGet(ActionFunctions.ResizeOnAddressChange, out ActionModel resizeAction) &&
                    resizeAction.Logics.TryGet(LogicTags.Primary, out ParameterModel primary))
                {
                    if (!string.IsNullOrEmpty(primary.Value))
                    {
                        // A primary value that is not a valid unsigned number is treated like a non-zero size.
                        if (uint.TryParse((string)primary.Value, out var primaryAsUint) && primaryAsUint is 0)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        private void SetValueTypeBasedOnSignalTypeOnAddressChangeCallback(ActionModel action)
        {
            if (action.Logics.TryGet(LogicTags.SignalType, out ParameterModel signalType))
            {
                // The signal type parameter's value is looked up in the device context's signal
                // types; an unknown value leaves Type unchanged.
                if (signalType.Address.Device.Context.SignalTypes.TryGet(signalType.Value, out Types type))
                {
                    Type = type;
                    OnPropertyChanged(nameof(Type));
                }
            }
        }

        private void SetValueBasedOnSignalTypeOnAddressChangeCallback(ActionModel action)
        {
            if (action.Logics.TryGet(LogicTags.SignalType, out ParameterModel signalType))
            {
                // The signal type value must parse as an InterfaceModel.SignalTypes name or
                // number; the first Dependent default with that signal type supplies the new
                // Value, and no match leaves it as is.
                if (Enum.TryParse(signalType.Value.ToString(), out InterfaceModel.SignalTypes signalTypeFromDefaults))
                {
                    if (Defaults.FirstOrDefault(x => x.SignalType == signalTypeFromDefaults && x.Type == DefaultModel.Types.Dependent) is DefaultModel dependent)
                    {
                        Value = new Value(dependent.Value);
                        OnPropertyChanged(nameof(Value));
                    }
                }
            }
        }

        private void SetValueBasedOnInterfaceAddressChangeCallback(ActionModel action)
        {
            if (
                action.Logics.TryGet(LogicTags.Primary, out ParameterModel primary) &&
                action.Logics.TryGet(LogicTags.Interface, out ParameterModel @interface) &&
                uint.TryParse(@interface.Value, out var valueOfInterface))
            {
                if (@interface.Address.Device is not null)
                {
                    var context = @interface.Address.Device.Context;

                    if (context is not null)
                    {
                        if (context.Interfaces.TryGet(valueOfInterface, out InterfaceModel @struct))
                        {
                            // The interface's Id minus its BaseIndex picks the entry of the
                            // primary value to copy, so Id 5 with BaseIndex 3 takes entry 2; a
                            // missing entry leaves Value unchanged.
                            if (primary.Value.TryGet(@struct.Id - @struct.BaseIndex, out string signalType))
                            {
                                Value = new Value(signalType);
                                OnPropertyChanged(nameof(Value));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works opposite to the handler above: this parameter's Value is written into the target's
        /// value at entry Id minus BaseIndex of the interface selected by the interface parameter.
        /// It fires through the Primary triggering logic that ParameterActionsController adds on
        /// this parameter's own address.
        /// </summary>
        private void MirrorValueBasedOnInterfaceOnChangeCallback(ActionModel action)
        {
            if (action.Logics.TryGet(LogicTags.Primary, out ParameterModel primary) &&
                action.Logics.TryGet(LogicTags.Interface, out ParameterModel @interface) &&
                action.Logics.TryGet(LogicTags.Target, out ParameterModel target))
            {
                if (@interface.Address.Device != null)
                {
                    var context = @interface.Address.Device.Context;

                    if (context != null)
                    {
                        if (context.Interfaces.TryGet(@interface.Value.ToUint(), out InterfaceModel inter))
                        {
                            target.Value.TrySet(inter.Id - inter.BaseIndex, Value);
                        }
                    }
                }
            }
        }

        private void ResetOnAddressChangeCallback(ActionModel action)
        {
            ResetToDefaults();
        }

        private void SetMinimalAndMaximalValuesBasedOnInterfaceAndSignalTypeOnAddressChangeCallback(ActionModel action)
        {
            // Needs signal type and interface logics and a Configuration block in the signal type
            // device's context; otherwise the bounds stay as they are.
            if (action.Logics.TryGet(LogicTags.SignalType, out ParameterModel signalType) &&
                action.Logics.TryGet(LogicTags.Interface, out ParameterModel @interface) &&
                signalType.Address.Device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel provider))
            {
                // The signal type value must be numeric text, since ushort.Parse reads it before
                // the cast to InterfaceModel.SignalTypes; the configuration block supplies bounds
                // for that interface and signal type.
                MinimalValue = provider.GetMinimalValue(@interface.Value.ToUint(), (InterfaceModel.SignalTypes)ushort.Parse(signalType.Value.ToString()));
                OnPropertyChanged(nameof(MinimalValue));

                MaximalValue = provider.GetMaximalValue(@interface.Value.ToUint(), (InterfaceModel.SignalTypes)ushort.Parse(signalType.Value.ToString()));
                OnPropertyChanged(nameof(MaximalValue));
            }
        }

        private void SetMinMaxBasedOnInterfaceOnAddressChangeCallback(ActionModel action)
        {
            // Like the handler above, but the bounds depend on the interface alone, and the
            // Configuration block comes from the interface parameter's device.
            if (action.Logics.TryGet(LogicTags.Interface, out ParameterModel @interface) &&
                @interface.Address.Device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel provider))
            {
                MinimalValue = provider.GetMinimalValue(@interface.Value.ToUint());
                OnPropertyChanged(nameof(MinimalValue));

                MaximalValue = provider.GetMaximalValue(@interface.Value.ToUint());
                OnPropertyChanged(nameof(MaximalValue));
            }
        }

        public void ResetToDefaults()
        {
            // Only a Primary default resets anything; without one, bounds and value keep their
            // current state, and with one the bounds are set before Value.
            if (Defaults.TryGet(DefaultModel.Types.Primary, out DefaultModel defaultModel))
            {
                MinimalValue = defaultModel.Minimal;
                OnPropertyChanged(nameof(MinimalValue));

                MaximalValue = defaultModel.Maximal;
                OnPropertyChanged(nameof(MaximalValue));

                Value = new Value(defaultModel.Value);
                OnPropertyChanged(nameof(Value));
            }
        }
    }
}
