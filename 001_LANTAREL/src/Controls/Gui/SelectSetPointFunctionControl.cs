/*
 * Shows a picker of set-point function items built from the device and keeps it in step with a
 * bound Parameter. Binding Parameter hooks its PropertyChanged, so value changes reselect the
 * picker under a suppress flag. A user pick writes the item's Id to the parameter straight away
 * and then transmits it unless NoAutoUpdate is set. If the transmit fails, the previous value is
 * restored.
 */
using System.ComponentModel;

using LANTAREL.Controls.Gui.Base;
using LANTAREL.Extensions;
using LANTAREL.Models.Gui;
using LANTAREL.Resources.Styles;

using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

namespace LANTAREL.Controls.Gui
{
    internal class SelectSetPointFunctionControl : GuiControlBase
    {
        private bool _disposed = false;
        /// <summary>
        /// Held for its Options, which decide whether a pick is transmitted.
        /// </summary>
        private GuiSelectSetPointFunctionModel? _guiSelectCommandFunction;

        private readonly Picker _picker;
        private readonly CommandFunctionsPickerItems _itemsSource;

        public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
            nameof(Parameter),
            typeof(ParameterModel),
            typeof(SelectSetPointFunctionControl),
            propertyChanged: SelectSetPointFunctionControl.ParameterPropertyChanged);

        /// <summary>
        /// Raised while the control changes the selection or the value itself, so
        /// OnSelectedIndexChanged does not treat the change as a user pick.
        /// </summary>
        private bool _suppressSelectedItemChangedEvent;

        public SelectSetPointFunctionControl(GuiSelectSetPointFunctionModel gui, DeviceModel device)
            : base(gui)
        {
            this.IsEditable = true;
            this._guiSelectCommandFunction = gui;
            this._itemsSource = new CommandFunctionsPickerItems(device);

            this._picker = new();
            this._picker.ItemsSource = this._itemsSource;
            // Labels are bound once, so a label that changes after it is displayed is not shown.
            this._picker.ItemDisplayBinding = Binding.Create(static (CommandFunctionsPickerItems.Item item) => item.Label, BindingMode.OneTime);
            this._picker.SelectedIndexChanged += this.OnSelectedIndexChanged;
            this._picker.VisualStateGroupExtend(AppStyles.PickerStyle, AppStyles.PickerDisabledStyle);

            this.Content = this._picker;

            this.SetDimensions(gui);
        }

        #region Properties

        public ParameterModel Parameter
        {
            get => (ParameterModel)this.GetValue(SelectSetPointFunctionControl.ParameterProperty);
            set => this.SetValue(SelectSetPointFunctionControl.ParameterProperty, value);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// A repeated Dispose returns early. The first call detaches the picker and parameter
        /// handlers and disposes the item list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this._disposed)
            {
                return;
            }

            if (disposing)
            {
                this._picker.SelectedIndexChanged -= this.OnSelectedIndexChanged;
                this._picker.ClearValue(Picker.ItemsSourceProperty);
                this._itemsSource.Dispose();
                if (this.Parameter != null)
                {
                    this.Parameter.PropertyChanged -= this.OnParameterChanged;
                }
                this.ClearValue(SelectSetPointFunctionControl.ParameterProperty);
            }

            this._disposed = true;
            base.Dispose(disposing);
        }

        #endregion

        #region Event handlers

        private async void OnSelectedIndexChanged(object? sender, EventArgs e)
        {
            if (sender is Picker picker)
            {
                if (picker.SelectedItem is CommandFunctionsPickerItems.Item item)
                {
                    if (this.Parameter != null &&
                        !this._suppressSelectedItemChangedEvent)
                    {
                        // The value is stored before transmitting, so the parameter shows the pick
                        // at once, and oldItem keeps the prior value for rollback. Without
                        // NoAutoUpdate Transmit runs; with NoAutoUpdate the value simply stays
                        // stored.
                        uint oldItem = this.Parameter.Value.ToUint();
                        this.Parameter.Value = (Value)$"{item.Id}";

                        if (!this._guiSelectCommandFunction.Options.HasFlag(GuiModelBase.ControlOptions.NoAutoUpdate) &&
                            !await this.Parameter.Transmit())
                        {
                            // Rolls back the value: a pick of 3 over an old value of 1 restores
                            // "1". If the parameter reports that change, OnParameterChanged moves
                            // the picker back to the matching item.
                            this._suppressSelectedItemChangedEvent = true;
                            this.Parameter.Value = (Value)$"{oldItem}";
                            this._suppressSelectedItemChangedEvent = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region Private methods

        private void OnParameterChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(this.Parameter.Value):
                    this._suppressSelectedItemChangedEvent = true;
                    this.TrySelect(this.Parameter.Value);
                    this._suppressSelectedItemChangedEvent = false;
                    break;
            }
        }

        /// <summary>
        /// Picks the item whose Id equals the value, or the first item when no Id matches.
        /// </summary>
        private void TrySelect(Value value)
            => this._picker.SelectedIndex = this._itemsSource.TryGet(value.ToUint(), out CommandFunctionsPickerItems.Item? item)
                ? this._itemsSource.IndexOf(item)
                : 0;

        private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SelectSetPointFunctionControl owner &&
                oldValue is ParameterModel oldParameter)
            {
                oldParameter.PropertyChanged -= owner.OnParameterChanged;
            }
            // A new parameter is hooked and selected only when the item list has entries. With an
            // empty list it stays unhooked.
            if (bindable is SelectSetPointFunctionControl control &&
                newValue is ParameterModel newParameter &&
                control._itemsSource.Count > 0)
            {
                newParameter.PropertyChanged += control.OnParameterChanged;
                control._suppressSelectedItemChangedEvent = true;
                control.TrySelect(newParameter.Value);
                control._suppressSelectedItemChangedEvent = false;
            }
        }

        #endregion
    }
}
