/*
 * A live value that can have actions and alerts; its one callback sets the value type from the
 * signal type of a parameter.
 */
using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory
{
    public class LiveValueModel : ValueModelBase
    {
        public LiveValueModel(AddressModel address) : base(address)
        {

        }

        public LiveValueActionsController? Actions { get; set; }

        public AlertsCollection? Alerts { get; set; }

        protected override void Dispose(bool disposing)
        {
            // Base state goes first, then the actions controller is released and dropped.
            base.Dispose(disposing);
            if (disposing)
            {
                Actions?.Dispose();
                Actions = null;
            }
        }

        public void PrepareCallbacks()
        {
            Actions?.PrepareCallbacks<ActionFunctions>(ActionFunctions.SetValueTypeBasedOnSignalTypeOnAddressChange, SetValueTypeBasedOnSignalTypeOnAddressChangeCallback);
            Actions?.InvokeAllCallbacksWithRunOnInit();
        }

        /// <summary>
        /// Needs the logic tagged SignalType to have a parameter trigger source, and the device
        /// context must map that parameter's value to a type; otherwise Type stays as it was.
        /// </summary>
        private void SetValueTypeBasedOnSignalTypeOnAddressChangeCallback(ActionModel action)
        {
            if (action.Logics.TryGet(LogicTags.SignalType, out ParameterModel? signalType))
            {
                if (signalType.Address.Device.Context.SignalTypes.TryGet(signalType.Value, out Types type))
                {
                    Type = type;
                }
            }
        }
    }
}
