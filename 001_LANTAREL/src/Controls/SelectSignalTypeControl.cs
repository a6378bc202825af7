/*
 * A picker control for choosing a signal type for a device parameter, with items filled from the
 * device context's signal types. A user selection is transmitted to a connected device unless
 * NoDataEvent is set. It is stored in Parameter.Value when the transmit succeeds or when none is
 * needed; a failed transmit puts the picker back to the stored value. Parameter changes return to
 * the picker through OnParameterChanged and TrySelect, guarded by
 * _suppressSelectedItemChangedEvent. Minimum, maximum, factor and default-value bindable
 * properties are declared here, but this class only clears them on disposal.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls;
using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Models.Gui;
using LANTAREL.Resources.Styles;
using GARRIRIA.Extensions;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Controls {

    internal class SelectSignalTypeControl : GuiControlBase {

        /// <summary>
        /// Two-way bindable parameter; ParameterPropertyChanged moves the PropertyChanged
        /// subscription from the old parameter to the new one.
        /// </summary>
        public static readonly BindableProperty ParameterProperty =
            BindableProperty.Create(nameof(Parameter), typeof(ParameterModel), typeof(SelectSignalTypeControl), default(ParameterModel), BindingMode.TwoWay, propertyChanged: ParameterPropertyChanged);

        /// <summary>
        /// Minimum, maximum and factor default to "0", "0" and 1; the default value starts empty.
        /// </summary>
        public static readonly BindableProperty MinimalValueProperty =
            BindableProperty.Create(nameof(MinimalValue), typeof(string), typeof(SelectSignalTypeControl), "0", BindingMode.TwoWay);

        public static readonly BindableProperty MaximalValueProperty =
            BindableProperty.Create(nameof(MaximalValue), typeof(string), typeof(SelectSignalTypeControl), "0", BindingMode.TwoWay);

        public static readonly BindableProperty FactorProperty =
            BindableProperty.Create(nameof(Factor), typeof(int), typeof(SelectSignalTypeControl), 1, BindingMode.TwoWay);

        public static readonly BindableProperty DefaultValueProperty =
            BindableProperty.Create(nameof(DefaultValue), typeof(string), typeof(SelectSignalTypeControl), string.Empty, BindingMode.TwoWay);

        private bool _disposed;
        private readonly Picker _picker;
        private readonly SignalTypePickerItems _itemsSource;
        private DeviceModel Device;
        private GuiSelectSignalTypeModel _guiSelectSignalType;
        /// <summary>
        /// True only around programmatic selections, so OnSelectedIndexChanged does not write them
        /// back into the parameter.
        /// </summary>
        private bool _suppressSelectedItemChangedEvent;


        public SelectSignalTypeControl(GuiSelectSignalTypeModel gui, DeviceModel device) : base(gui) {

            IsEditable = true;
            Device = device;
            _guiSelectSignalType = gui;
            _itemsSource = new SignalTypePickerItems();
            // Device.Context is read without a null check, so the device and its context must both
            // exist when the control is built.
            _itemsSource.Populate(Device.Context.SignalTypes, _guiSelectSignalType.SignalType, false, _guiSelectSignalType.Options.HasFlag(GuiModelBase.ControlOptions.ReadOnly));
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

        public string MinimalValue {
            get => (string)GetValue(MinimalValueProperty);
            set => SetValue(MinimalValueProperty, value);
        }

        public string MaximalValue {
            get => (string)GetValue(MaximalValueProperty);
            set => SetValue(MaximalValueProperty, value);
        }

        public int Factor {
            get => (int)GetValue(FactorProperty);
            set => SetValue(FactorProperty, value);
        }

        public string DefaultValue {
            get => (string)GetValue(DefaultValueProperty);
            set => SetValue(DefaultValueProperty, value);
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

                if (Parameter is not null) {
                    Parameter.PropertyChanged -= OnParameterChanged;
                }

                // Resets each bindable property to its default. Clearing ParameterProperty also
                // runs ParameterPropertyChanged with the old parameter, where removing the
                // already-removed handler has no effect.
                ClearValue(FactorProperty);
                ClearValue(MinimalValueProperty);
                ClearValue(MaximalValueProperty);
                ClearValue(DefaultValueProperty);
                ClearValue(ParameterProperty);
                Device = null;
            }

            _disposed = true;

            base.Dispose(disposing);
        }

        /// <summary>
        /// No assignability check is made here: every non-suppressed user selection either goes
        /// through Transmit or is stored directly.
        /// </summary>
        private async void OnSelectedIndexChanged(object sender, EventArgs e) {

            // We need to bypass this event if the item source or parameter is null to prevent overwriting parameter prior to its initialization
            if (sender is Picker picker && picker?.SelectedItem is SignalTypePickerItems.Item item && Parameter is not null && !_suppressSelectedItemChangedEvent) {
                // A parameter whose address has no device, or whose device is not connected, skips
                // transmission.
                if (Parameter.Address.Device is not null && Parameter.Address.Device.IsConnected && !_guiSelectSignalType.Options.HasFlag(GuiModelBase.ControlOptions.NoDataEvent)) {
                    // The item id is written through ToNumericString both to the device and to the
                    // parameter, so both hold the same text.
                    if (await Parameter.Transmit(0, new GARRIRIA.Models.Factory.Value(item?.Id.ToNumericString()))) {
                        Parameter.Value = new GARRIRIA.Models.Factory.Value(item?.Id.ToNumericString());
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
                    Parameter.Value = new GARRIRIA.Models.Factory.Value(item?.Id.ToNumericString());
                }
            }
        }

        private void OnParameterChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == nameof(ParameterModel.Value)) {
                _suppressSelectedItemChangedEvent = true;
                TrySelect(Parameter.Value);
                _suppressSelectedItemChangedEvent = false;
            }
        }

        /// <summary>
        /// Changes the selection only when nothing is selected, or when value parses as a
        /// SignalTypes value different from the selected id. Text that does not parse leaves an
        /// existing selection untouched. A value missing from the list falls back to index 0.
        /// </summary>
        private void TrySelect(GARRIRIA.Models.Factory.Value value) {

            if (_picker.SelectedItem is null ||
                (_picker.SelectedItem is SignalTypePickerItems.Item item && Enum.TryParse(value, out InterfaceModel.SignalTypes result) && item.Id != result)) {
                _picker.SelectedIndex = _itemsSource.TryGet(value, out var valueResult) ? _itemsSource.IndexOf(valueResult) : 0;
            }
        }

        /// <summary>
        /// The old parameter always loses the handler. The new one is subscribed and selected only
        /// when the item list is non-empty.
        /// </summary>
        private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue) {

            if (bindable is SelectSignalTypeControl owner && oldValue is ParameterModel oldParameter) {
                oldParameter.PropertyChanged -= owner.OnParameterChanged;
            }

            if (bindable is SelectSignalTypeControl control && newValue is ParameterModel parameter && control._itemsSource.Count > 0) {
                parameter.PropertyChanged += control.OnParameterChanged;
                control._suppressSelectedItemChangedEvent = true;
                control.TrySelect(parameter.Value);
                control._suppressSelectedItemChangedEvent = false;
            }
        }
    }
}
