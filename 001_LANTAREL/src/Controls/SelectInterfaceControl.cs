/*
 * A picker control that lets the user choose an interface for a device parameter. The item list is
 * filled from the device, signal flow and signal type. A user selection is checked against the
 * device context. If allowed, it is transmitted to a connected device and stored in the parameter
 * only when accepted; otherwise the picker reverts. Changes to the parameter's Value flow back
 * into the picker through OnParameterChanged and TrySelect, and _suppressSelectedItemChangedEvent
 * is raised around each of these programmatic selections so OnSelectedIndexChanged ignores them.
 * Address-change actions can refilter the list by signal type or reset the selection.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Models.Messages;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Models.Gui;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls {

    internal class SelectInterfaceControl : GuiControlBase {

        /// <summary>
        /// Two-way bindable parameter; ParameterPropertyChanged moves the PropertyChanged
        /// subscription from the old parameter to the new one.
        /// </summary>
        public static readonly BindableProperty ParameterProperty =
            BindableProperty.Create(nameof(Parameter), typeof(ParameterModel), typeof(SelectInterfaceControl), default(ParameterModel), BindingMode.TwoWay, propertyChanged: ParameterPropertyChanged);

        private bool _disposed;
        private DeviceModel Device;
        private readonly GuiSelectInterfaceModel _guiSelectInterface;
        private readonly Picker _picker;
        private readonly InterfacePickerItems _itemsSource;
        /// <summary>
        /// True only around programmatic selections, so OnSelectedIndexChanged skips them instead
        /// of writing back into the parameter.
        /// </summary>
        private bool _suppressSelectedItemChangedEvent;
        /// <summary>
        /// Current signal-type filter; FilterBySignalTypeOnAddressChangeCallback repopulates the
        /// list only when a new type differs from this one.
        /// </summary>
        private InterfaceModel.SignalTypes _signalTypeFilter;

        public SelectInterfaceControl(GuiSelectInterfaceModel gui, DeviceModel device) : base(gui) {

            IsEditable = true;
            Device = device;
            _guiSelectInterface = gui;
            _signalTypeFilter = _guiSelectInterface.SignalType;
            _itemsSource = new InterfacePickerItems();
            // The list is filled before any Parameter is bound, since ParameterPropertyChanged
            // subscribes and selects only when the list has items.
            _itemsSource.Populate(Device, _guiSelectInterface.SignalFlow, _guiSelectInterface.SignalType, _guiSelectInterface.Options.HasFlag(GuiModelBase.ControlOptions.ReadOnly));
            _picker = new Picker { ItemsSource = _itemsSource };
            _picker.SelectedIndexChanged += OnSelectedIndexChanged;
            _picker.VisualStateGroupExtend(AppStyles.PickerStyle, AppStyles.PickerDisabledStyle);
            Content = _picker;

            SetDimensions(gui);

        }

        public ParameterModel Parameter {
            get => (ParameterModel)GetValue(ParameterProperty);
            set => SetValue(ParameterProperty, value);
        }

        protected override void Dispose(bool disposing) {

            // Makes repeated Dispose calls no-ops.
            if (_disposed) {
                return;
            }

            if (disposing) {
                // The handler is detached before the items source is cleared, so any resulting
                // index change cannot reach the parameter.
                _picker.SelectedIndexChanged -= OnSelectedIndexChanged;
                _picker.ClearValue(Picker.ItemsSourceProperty);
                _picker.DisposeVisualStateGroup();
                _picker.ItemDisplayBinding = null;

                _itemsSource.Dispose();

                // ClearValue below also runs ParameterPropertyChanged with this parameter as the
                // old value; removing a handler that is already gone has no effect.
                if (Parameter is not null) {
                    Parameter.PropertyChanged -= OnParameterChanged;
                }

                ClearValue(ParameterProperty);
                Device = null;
            }

            _disposed = true;

            base.Dispose(disposing);
        }

        private async void OnSelectedIndexChanged(object sender, EventArgs e) {

            // We need to bypass this event if the item source or parameter is null to prevent overwriting parameter prior to its initialization
            if (sender is Picker picker && picker.SelectedItem is InterfacePickerItems.Item item &&
                            Parameter is not null && Device?.Context is not null && !_suppressSelectedItemChangedEvent) {
                // For an assignable interface on a connected device with data events enabled, the
                // id is transmitted first. It is stored in Parameter.Value only when Transmit
                // returns true, and on failure the picker reverts to the stored value. Without a
                // connection, or with NoDataEvent, it is stored directly.
                if (Device.Context.IsInterfaceAssignable(item.Interface)) {
                    if (Parameter.Address.Device?.IsConnected == true && !_guiSelectInterface.Options.HasFlag(GuiModelBase.ControlOptions.NoDataEvent)) {
                        if (await Parameter.Transmit(0, new Value(item.Id.ToString()))) {
                            Parameter.Value = new Value(item.Id.ToString());
                        }
                        else {
                            // Reverting is a programmatic selection, so suppression keeps it from
                            // re-entering this handler.
                            _suppressSelectedItemChangedEvent = true;
                            TrySelect(Parameter.Value);
                            _suppressSelectedItemChangedEvent = false;
                        }
                    }
                    else {
                        Parameter.Value = new Value(item.Id.ToString());
                    }
                }
                else {
                    // For an interface that cannot be assigned, an error message naming the
                    // current holder is sent only if the chosen id differs from the current value
                    // and is found among the allocated interfaces. The picker reverts in every
                    // case. Example: value 3, user picks 5, which is allocated elsewhere: the
                    // message is sent and the picker returns to 3.
                    if (item.Id != Parameter.Value.ToUint() && Device.Context.AllocatedInterfaces.TryGet(item.Id, out var allocatedInterface)) {
                        WeakReferenceMessenger.Default.Send(new GuiControlErrorMessage(GuiModelBase.ControlTypes.SelectInterface, GuiModelBase.ControlErrors.ValueNotAllowed, allocatedInterface));
                    }
                    _suppressSelectedItemChangedEvent = true;
                    TrySelect(Parameter.Value);
                    _suppressSelectedItemChangedEvent = false;
                }
            }

        }

        /// <summary>
        /// Only Value changes matter: the picker follows the new value, then the allocation record
        /// is updated.
        /// </summary>
        private void OnParameterChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(ParameterModel.Value)) {
                _suppressSelectedItemChangedEvent = true;
                TrySelect(Parameter.Value);
                _suppressSelectedItemChangedEvent = false;
                UpdateAllocatedInterfaces();
            }
        }

        /// <summary>
        /// Adds an entry for this control's address and the parameter's current interface id to the
        /// context's allocated interfaces, the collection OnSelectedIndexChanged searches when it
        /// reports a conflicting allocation.
        /// </summary>
        private void UpdateAllocatedInterfaces() {
            if (Device?.Context is DeviceContextModel context) {
                var allocated = context.AllocatedInterfaces;
                allocated.Add(new AllocatedInterfaceModel {
                    Device = Device,
                    ChannelId = _guiSelectInterface.Address.ChannelId,
                    FunctionBlockId = _guiSelectInterface.Address.FunctionBlockId,
                    FunctionBlockAlias = _guiSelectInterface.Address.FunctionBlockAlias,
                    Id = _guiSelectInterface.Address.Id,
                    Alias = _guiSelectInterface.Address.Alias,
                    InterfaceId = Parameter.Value.ToUint()
                });
            }
        }

        /// <summary>
        /// Repopulates only when the SignalType logic parameter exists, parses as a SignalTypes
        /// value, differs from the current filter, and a device is still set. It then reselects the
        /// parameter's value in the new list.
        /// </summary>
        private void FilterBySignalTypeOnAddressChangeCallback(ActionModel action) {
            if (action.Logics.TryGet(LogicTags.SignalType, out ParameterModel output) &&
                            Enum.TryParse(output.Value, out InterfaceModel.SignalTypes type) &&
                            _signalTypeFilter != type && Device is not null) {
                _signalTypeFilter = type;
                _itemsSource.Populate(Device, _guiSelectInterface.SignalFlow, type, _guiSelectInterface.Options.HasFlag(GuiModelBase.ControlOptions.ReadOnly));
                if (Parameter is not null) {
                    TrySelect(Parameter.Value);
                }
            }
        }

        /// <summary>
        /// Sets SelectedIndex only when nothing is selected or the selected id differs from value,
        /// so a matching selection raises no change event. An id missing from the list falls back
        /// to index 0, the first item.
        /// </summary>
        private void TrySelect(Value value) {

            if (_picker.SelectedItem is null ||
                            (_picker.SelectedItem is InterfacePickerItems.Item item && item.Id != value.ToUint())) {
                _picker.SelectedIndex = _itemsSource.TryGet(value.ToUint(), out var result) ? _itemsSource.IndexOf(result) : 0;
            }
        }

        private void ResetOnAddressChangeCallback(ActionModel action) {
            // Not suppressed, so a real index change goes through OnSelectedIndexChanged like a
            // user selection.
            _picker.SelectedIndex = 0;
        }

        protected override void PrepareActions() {

            // Actions may be null, in which case neither callback is registered.
            Actions?.PrepareCallbacks(ActionFunctions.FilterBySignalTypeOnAddressChange, FilterBySignalTypeOnAddressChangeCallback);
            Actions?.PrepareCallbacks(ActionFunctions.ResetOnAddressChange, ResetOnAddressChangeCallback);

            base.PrepareActions();
        }

        /// <summary>
        /// The old parameter always loses the handler. The new one is subscribed and selected only
        /// when the item list is non-empty; with no items it stays unsubscribed.
        /// </summary>
        private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue) {

            if (bindable is SelectInterfaceControl owner && oldValue is ParameterModel oldParameter) {
                oldParameter.PropertyChanged -= owner.OnParameterChanged;
            }

            if (bindable is SelectInterfaceControl control && newValue is ParameterModel parameter && control._itemsSource.Count > 0) {
                parameter.PropertyChanged += control.OnParameterChanged;
                control._suppressSelectedItemChangedEvent = true;
                control.TrySelect(parameter.Value);
                control._suppressSelectedItemChangedEvent = false;
            }
        }
    }
}
