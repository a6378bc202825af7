/*
 * Shows a picker of frequency items for a parameter and keeps the picker and the parameter in step
 * in both directions. Items come from the device context's configuration frequency parameter and
 * its frequency factor. They are built first in the constructor and again whenever MinimalValue or
 * MaximalValue changes while both are set. Binding Parameter hooks its PropertyChanged so that
 * value changes move the selection. A user pick is written to the parameter and, for a connected
 * device without NoAutoUpdate, transmitted first. The suppress flag is raised around selections
 * made from the parameter's value, so those selections are not written back.
 */
using System.ComponentModel;


using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;

using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using static GARRIRIA.Models.Factory.InterfaceModel;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls.Gui
{
    internal class SelectFrequencyControl : GuiControlBase
    {
        private bool _disposed = false;
        private GuiSelectFrequencyModel _guiSelectFrequency;
        private DeviceModel _device;

        private readonly Picker _picker;
        private readonly FrequencyPickerItems _itemsSource;
        /// <summary>
        /// Bounds for the item list and the tooltip. Zero or NaN counts as unset, and the list is
        /// not repopulated until both bounds are set.
        /// </summary>
        private double _minimalValue;
        private double _maximalValue;

        public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
            nameof(Parameter),
            typeof(ParameterModel),
            typeof(SelectFrequencyControl),
            propertyChanged: SelectFrequencyControl.ParameterPropertyChanged);

        /// <summary>
        /// True while the control sets SelectedIndex itself, which tells OnSelectedIndexChanged not
        /// to write the selection back to Parameter.
        /// </summary>
        private bool _suppressSelectedItemChangedEvent;

        public SelectFrequencyControl(GuiSelectFrequencyModel gui, DeviceModel device)
            : base(gui)
        {
            this.IsEditable = true;
            this._guiSelectFrequency = gui;
            this._device = device;
            this._itemsSource = [];

            this._picker = new()
            {
                FontFamily = "RobotoMonoRegular",
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                ItemsSource = this._itemsSource
            };
            this._picker.SelectedIndexChanged += this.OnSelectedIndexChanged;
            this._picker.VisualStateGroupExtend(AppStyles.PickerStyle, AppStyles.PickerDisabledStyle);

            this.Content = this._picker;

            this.SetDimensions(gui);

            // Items are filled only when the device has a context holding the configuration block,
            // its frequency parameter and a frequency factor. Otherwise the list stays empty, and
            // a later Parameter binding is not hooked, because ParameterPropertyChanged requires
            // items.
            if (this._device.Context != null &&
                this._device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) &&
                configurationBlock.Parameters.TryGet(Aliases.SolenoidCurrentRegulatorFrequency, out ParameterModel? parameter) &&
                this._device.Context.Factors.TryGetValue(ValueModelBase.Types.Frequency, out int factor))
            {
                _itemsSource.Populate(parameter.Value.ToUint(), factor, 0, 0);
            }
        }

        #region Properties

        public ParameterModel Parameter
        {
            get => (ParameterModel)this.GetValue(SelectFrequencyControl.ParameterProperty);
            set => this.SetValue(SelectFrequencyControl.ParameterProperty, value);
        }

        public double MinimalValue
        {
            get => this._minimalValue;
            // The setter raises the notification even when the value is unchanged, so every
            // assignment reaches the OnPropertyChanged override.
            set
            {
                this._minimalValue = value;
                this.OnPropertyChanged(nameof(this.MinimalValue));
            }
        }

        public double MaximalValue
        {
            get => this._maximalValue;
            set
            {
                this._maximalValue = value;
                this.OnPropertyChanged(nameof(this.MaximalValue));
            }
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            // Detaches the picker and parameter handlers and clears the bound values. It also
            // drops _device, which OnPropertyChanged allows for by checking it for null.
            if (disposing)
            {
                this._picker.SelectedIndexChanged -= this.OnSelectedIndexChanged;
                this._picker.ClearValue(Picker.ItemsSourceProperty);
                this._itemsSource.Dispose();
                if (this.Parameter != null)
                {
                    this.Parameter.PropertyChanged -= this.OnParameterChanged;
                }
                this.ClearValue(SelectFrequencyControl.ParameterProperty);
                this._device = null;
            }

            this._disposed = true;
            base.Dispose(disposing);
        }

        private async void OnSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (sender is Picker picker)
            {
                if (picker.SelectedItem is FrequencyPickerItems.Item item)
                {
                    if (this.Parameter != null &&
                        !this._suppressSelectedItemChangedEvent)
                    {
                        // A null device counts as not connected. With a connected device and auto
                        // update allowed, the value is sent first and stored only once Transmit
                        // reports success. Otherwise the value is stored locally without being
                        // sent.
                        if (this.Parameter.Address.Device?.IsConnected == true && !this._guiSelectFrequency.Options.HasFlag(GuiModelBase.ControlOptions.NoAutoUpdate))
                        {
                            if (await this.Parameter.Transmit(0, new Value($"{item.Id}")))
                            {
                                this.Parameter.Value = new Value($"{item.Id}");
                            }
                            else
                            {
                                // On failure the picker is moved back to the parameter's current
                                // value. The flag is raised during this so that the reselection
                                // does not start another transmit.
                                this._suppressSelectedItemChangedEvent = true;
                                this.TrySelect(this.Parameter.Value);
                                this._suppressSelectedItemChangedEvent = false;
                            }
                        }
                        else
                        {
                            this.Parameter.Value = new Value($"{item.Id}");
                        }
                    }
                }
            }
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(this.MinimalValue):
                case nameof(this.MaximalValue):
                    // Repopulates only when the context, the frequency parameter and the factor
                    // are present and both bounds are non-zero. The casts drop fractions, so
                    // 1500.9 becomes 1500. The tooltip is refreshed in every case.
                    if (this._device != null &&
                        this._device.Context != null &&
                        this._device.Context.Blocks.TryGet(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlock) &&
                        configurationBlock.Parameters.TryGet(Aliases.SolenoidCurrentRegulatorFrequency, out ParameterModel? parameter) &&
                        this._device.Context.Factors.TryGetValue(ValueModelBase.Types.Frequency, out int factor) &&
                        !this.MinimalValue.IsZeroOrNaN() &&
                        !this.MaximalValue.IsZeroOrNaN())
                    {
                        _itemsSource.Populate(parameter.Value.ToUint(), factor, (UInt32)this.MinimalValue, (UInt32)this.MaximalValue);
                    }
                    this.RefreshTooltip();
                    break;
            }
        }

        #endregion

        #region Private methods

        private void RefreshTooltip()
        {
            if (this.Parameter == null)
            {
                return;
            }

            // Bounds are shown with three decimals, so 100 and 2000 give "100.000 - 2000.000".
            this.ToolTip = $"{this.MinimalValue:0.000} - {this.MaximalValue:0.000}";
        }

        private void OnParameterChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // A changed parameter value is mirrored into the picker under the suppress flag,
                // so the picker follows the parameter without sending the value back.
                case nameof(this.Parameter.Value):
                    {
                        this._suppressSelectedItemChangedEvent = true;
                        this.TrySelect(this.Parameter.Value);
                        this._suppressSelectedItemChangedEvent = false;
                        this.RefreshTooltip();
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects the item whose Id matches the value. When no Id matches, index 0 is selected.
        /// </summary>
        private void TrySelect(Value value)
            => this._picker.SelectedIndex = this._itemsSource.TryGet(value.ToUint(), out FrequencyPickerItems.Item? item)
                ? this._itemsSource.IndexOf(item)
                : 0;

        private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SelectFrequencyControl owner &&
                oldValue is ParameterModel oldParameter)
            {
                oldParameter.PropertyChanged -= owner.OnParameterChanged;
            }

            if (bindable is SelectFrequencyControl control &&
                newValue is ParameterModel newParameter &&
                control._itemsSource.Count > 0)
            {
                // Primary default bounds are copied when they are non-zero. Minimal is set first,
                // so repopulation runs once Maximal is set as well, or at once if Maximal already
                // was.
                if (newParameter.Defaults.TryGet(DefaultModel.Types.Primary, out DefaultModel? @default))
                {
                    if (!@default.Minimal.IsZeroOrNaN())
                    {
                        control.MinimalValue = @default.Minimal;
                    }

                    if (!@default.Maximal.IsZeroOrNaN())
                    {
                        control.MaximalValue = @default.Maximal;
                    }
                }

                // The new parameter is hooked and its current value selected without write-back.
                // None of this happens while the item list is empty.
                newParameter.PropertyChanged += control.OnParameterChanged;
                control._suppressSelectedItemChangedEvent = true;
                control.TrySelect(newParameter.Value);
                control._suppressSelectedItemChangedEvent = false;
            }
        }

        /// <summary>
        /// This change is not suppressed. When the index actually changes, OnSelectedIndexChanged
        /// handles it like a user pick and stores or transmits the first item's Id.
        /// </summary>
        private void ResetOnAddressChangeCallback(ActionModel action)
            => this._picker.SelectedIndex = 0;

        protected override void PrepareActions()
        {
            // Registers the reset callback before the base preparation runs. When Actions is null,
            // nothing is registered.
            this.Actions?.PrepareCallbacks(ActionFunctions.ResetOnAddressChange, this.ResetOnAddressChangeCallback);
            base.PrepareActions();
        }

        #endregion
    }
}
