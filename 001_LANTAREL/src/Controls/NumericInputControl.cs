/*
 * Shows an editable numeric text box for one ParameterModel, with an optional help button beside
 * it. Assigning Parameter subscribes to the model, binds the converter's Factor to it, and fills
 * Text and the min/max borders. NumericValidationBehavior checks the entry against those borders
 * and pushes its result back into IsValid, which switches the entry's visual state. On Done or on
 * losing focus, Commit converts the text back and either transmits it to a connected device or
 * stores it locally, then rewrites Text from the stored value. Dispose undoes every subscription
 * made here.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.ComponentModel;

using GARRIRIA.Models;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;

using LANTAREL.Converters;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;

namespace LANTAREL.Controls;

internal class NumericInputControl : Gui.Base.GuiControlBase
{
    /// <summary>
    /// Set once Dispose has run; Dispose and the action callbacks check it so they do nothing
    /// afterwards.
    /// </summary>
    private bool _disposed = false;

    private readonly Grid _content;
    /// <summary>
    /// Shared by the validation bounds, Commit and every display refresh, so all of them use the
    /// same Factor once a parameter is assigned.
    /// </summary>
    private readonly BelrofenConverter _belrofenConverter;

    private GuiNumericInputModel? _guiNumericInput;
    private readonly Entry _entry;
    private readonly NumericValidationBehavior _numericValidation;

    /// <summary>
    /// Holds the entry's text through a TwoWay binding; it starts null until a parameter is
    /// assigned.
    /// </summary>
    private string _text;
    /// <summary>
    /// Lower bound fed to the validator; the setter keeps it at or above the parameter's
    /// MinimalValue.
    /// </summary>
    private double _minimalValueBorder;
    private double _maximalValueBorder;
    private bool _isValid = true;
    
    public NumericInputControl(GuiNumericInputModel gui) : base(gui)
    {
        this.IsEditable = true;

        this._guiNumericInput = gui;

        this._content = new Grid()
        {
            ColumnDefinitions = { new() { Width = GridLength.Star } },
            RowDefinitions = { new() { Height = GridLength.Auto } }
        };

        this._belrofenConverter = new BelrofenConverter();
        // Validates as soon as it is attached. MinimumValue and MaximumValue follow the border
        // properties through the converter, and the behavior's IsValid is pushed into this
        // control, which also refreshes the tooltip.
        this._numericValidation = new NumericValidationBehavior()
        {
            Flags = ValidationFlags.ValidateOnAttaching,
            MaximumDecimalPlaces = 3
        }
        .Bind(
            NumericValidationBehavior.MinimumValueProperty,
            static (NumericInputControl nic) => nic.MinimalValueBorder,
            mode: BindingMode.OneWay,
            converter: this._belrofenConverter,
            source: this, setter: null, targetNullValue: default, fallbackValue: this.MinimalValueBorder)
        .Bind(
            NumericValidationBehavior.MaximumValueProperty,
            static (NumericInputControl nic) => nic.MaximalValueBorder,
            mode: BindingMode.OneWay,
            converter: this._belrofenConverter,
            source: this, setter: null, targetNullValue: default, fallbackValue: this.MaximalValueBorder)
        .Bind(
            ValidationBehavior.IsValidProperty,
            static (NumericInputControl nic) => nic.IsValid,
            static (NumericInputControl nic, bool value) => { nic.IsValid = value; nic.RefreshTooltip(); },
            mode: BindingMode.OneWayToSource,
            source: this);

        this._entry = new Entry()
        {
            FontFamily = "RobotoMonoRegular",
            IsTextPredictionEnabled = false,
            IsSpellCheckEnabled = false,
            Keyboard = Keyboard.Numeric,
            MaxLength = gui.MaxLength,
            ReturnType = ReturnType.Done,
            HorizontalTextAlignment = TextAlignment.End,
            Behaviors = { this._numericValidation }
        }
        .Bind(
            Entry.TextProperty,
            static (NumericInputControl nic) => nic.Text,
            static (NumericInputControl nic, string value) => { nic.Text = value; },
            mode: BindingMode.TwoWay,
            source: this);
        this._entry.Completed += this.OnEntryCompleted;
        this._entry.Unfocused += this.OnEntryUnfocused;
        this._entry.Focused += this.OnEntryFocused;
        // A read-only entry is never edited, so it is marked valid up front to keep it out of the
        // invalid visual state.
        if (gui.Options.HasFlag(GuiModelBase.ControlOptions.ReadOnly))
        {
            this._entry.IsReadOnly = true;
            this.IsValid = true;
        }

        this._content.Add(this._entry);
        // Registers the normal, disabled and invalid styles under "CommonStates"; the "Normal" and
        // "Invalid" states switched in OnPropertyChanged are expected to resolve against this
        // group.
        this._entry.VisualStateGroupExtend(
            normal: AppStyles.EntryStyle,
            disabled: AppStyles.EntryDisabledStyle,
            groupName: "CommonStates",
            invalid: AppStyles.EntryInvalidStyle);

        this.Content = this._content;

        SetDimensions(gui);
        
        // With a help context, a second Auto-width column is added at column 1, row 0 for a 24x24
        // icon button. The button's command and its HelpContextId parameter are bound OneTime, so
        // later changes to either are not picked up.
        if (!string.IsNullOrEmpty(gui.HelpContextId))
        {
            this._content.ColumnDefinitions.Add(new(GridLength.Auto));
            this._content.ColumnSpacing = 10;

            ButtonControl helpButton = new ButtonControl()
            {
                Text = "\ue8fd",
                FontFamily = "MaterialSymbols",
                ToolTip = AppResources.help,
                FontSize = 18,
                WithBackground = false
            }
            .CenterVertical()
            .Height(24)
            .Width(24)
            .Bind(
                ButtonControl.CommandProperty,
                static (NumericInputControl nic) => nic.DoOpenHelpCommand,
                mode: BindingMode.OneTime,
                source: this)
            .Bind(
                ButtonControl.CommandParameterProperty,
                static (NumericInputControl nic) => nic._guiNumericInput!.HelpContextId,
                mode: BindingMode.OneTime,
                source: this);

            this._content.Add(helpButton, 1, 0);
        }
    }

    public bool IsValid
    {
        get => this._isValid;
        set
        {
            // Raises a change only on a real transition; OnPropertyChanged turns that into a
            // visual state change.
            if (value != this._isValid)
            {
                this._isValid = value;
                OnPropertyChanged();
            }
        }
    }

    public string Text
    {
        get => this._text;
        set
        {
            if (value != this._text)
            {
                this._text = value;
                OnPropertyChanged();
            }
        }
    }

    public static readonly BindableProperty ParameterProperty = BindableProperty.Create(
        nameof(Parameter),
        typeof(ParameterModel),
        typeof(NumericInputControl),
        null, propertyChanged: ParameterPropertyChanged);
    public ParameterModel? Parameter
    {
        get => (ParameterModel)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }

    public double MinimalValueBorder
    {
        get => this._minimalValueBorder;
        set
        {
            if (value != this._minimalValueBorder)
            {
                // The setter needs Parameter to be set and raises up to the parameter's minimum.
                // For example, with MinimalValue 0, setting -5 stores 0 and setting 10 stores 10.
                // The equality check compares the requested value, so a request that clamps to the
                // stored value still raises a change.
                this._minimalValueBorder = value >= Parameter!.MinimalValue ? value : Parameter!.MinimalValue;
                OnPropertyChanged();
            }
        }
    }

    public double MaximalValueBorder
    {
        get => this._maximalValueBorder;
        set
        {
            if (value != this._maximalValueBorder)
            {
                // The mirror of the minimum clamp: with MaximalValue 100, setting 150 stores 100
                // and setting 80 stores 80.
                this._maximalValueBorder = value <= Parameter!.MaximalValue ? value : Parameter!.MaximalValue;
                OnPropertyChanged();
            }
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (this._disposed)
        {
            return;
        }

        if (disposing)
        {
            this._entry.Completed -= OnEntryCompleted;
            this._entry.Focused -= OnEntryFocused;
            this._entry.Unfocused -= OnEntryUnfocused;

            // ClearValue below runs ParameterPropertyChanged with a null new value, which removes
            // this handler as well. Removing a handler that is not attached does nothing.
            if (this.Parameter is not null)
            {
                this.Parameter.PropertyChanged -= OnParameterChanged;
            }
            ClearValue(ParameterProperty);

            this._entry.DisposeVisualStateGroup();

            this._guiNumericInput = null;
        }
        this._disposed = true;

        base.Dispose(disposing);
    }

    private async Task Commit(ParameterModel parameter, string text, GuiNumericInputModel? gui, Action<string> result)
    {
        // When the text is valid, its converted string is compared with the current value's
        // string. Nothing is written when they are equal, when conversion yields an empty string,
        // or when the GUI model is gone (for example after Dispose).
        if (this.IsValid)
        {
            string? oldValue = parameter.Value.ToString();
            string? newValue = this._belrofenConverter.ConvertBack(text, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
            if (oldValue != newValue && !string.IsNullOrEmpty(newValue) && gui is not null)
            {
                // A write goes to the device only while it is connected. The HasFlag check uses
                // the combined ReadOnly | WriteOnly value, and HasFlag with a combined value is
                // true only when both flags are present. Otherwise the value is stored locally
                // without transmitting.
                if (parameter.Address.Device?.IsConnected == true && !gui.Options.HasFlag(GuiModelBase.ControlOptions.ReadOnly | GuiModelBase.ControlOptions.WriteOnly))
                {
                    // The model value is updated only if the transmission succeeds. On failure the
                    // old value stays and the formatting step below puts its text back into the
                    // entry.
                    if (await parameter.Transmit(overrideValue: new(newValue)))
                    {
                        parameter.Value = new(newValue);
                    }
                }
                else
                {
                    parameter.Value = new(newValue);
                }

                string? formatted = this._belrofenConverter.Convert(parameter.Value, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
                if (!string.IsNullOrEmpty(formatted))
                {
                    result.Invoke(formatted);
                }
            }
        }
        else
        {
            // Invalid text is thrown away: the entry goes back to the formatted current value.
            string? formatted = this._belrofenConverter.Convert(parameter.Value, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
            if (!string.IsNullOrEmpty(formatted))
            {
                result.Invoke(formatted);
            }
        }
    }

    private void OnEntryCompleted(object? sender, EventArgs e)
    {
        // Runs without being awaited. Both Completed and Unfocused commit; once the first commit
        // has stored the value, the second finds the old and new strings equal and writes nothing.
        _ = Commit(
            Parameter!,
            text: this.Text,
            this._guiNumericInput,
            result: (text) => { this.Text = text; });
    }
    protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        switch (propertyName)
        {
            case nameof(this.IsValid):
                // OnPropertyChanged can run before the constructor has assigned _entry, for
                // example from bindings set up earlier in the constructor, hence the null check.
                if (this._entry is not null)
                {
                    if (IsValid)
                    {
                        VisualStateManager.GoToState(this._entry, "Normal");
                    }
                    else
                    {
                        VisualStateManager.GoToState(this._entry, "Invalid");
                    }
                }
                break;
            case nameof(this.Text):
            case nameof(this.MinimalValueBorder):
            case nameof(this.MaximalValueBorder):
                RefreshTooltip();
                break;
        }

        base.OnPropertyChanged(propertyName);
    }
    private void OnParameterChanged(object? sender, PropertyChangedEventArgs e)
    {
        switch (e.PropertyName)
        {
            case nameof(ParameterModel.Value):
                {
                    // A model-side value change replaces the entry text and revalidates at once,
                    // so the visual state matches the new value without any user input.
                    string? formatted = this._belrofenConverter.Convert(Parameter!.Value, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
                    if (!string.IsNullOrEmpty(formatted))
                    {
                        this.Text = formatted;
                    }
                    this._numericValidation.ForceValidate();
                }
                break;
            case nameof(ParameterModel.MinimalValue):
                // The border follows the parameter's new minimum, and actions registered for this
                // function are run so dependent controls can adjust their own bounds.
                this.MinimalValueBorder = Parameter!.MinimalValue;
                this.Actions?.InvokeCallbacks(ActionFunctions.AdjustMinimalValueBoundaryOnAddressChange);
                break;
            case nameof(ParameterModel.MaximalValue):
                this.MaximalValueBorder = Parameter!.MaximalValue;
                this.Actions?.InvokeCallbacks(ActionFunctions.AdjustMaximalValueBoundaryOnAddressChange);
                break;
            case nameof(ParameterModel.Factor):
                // A new Factor changes what the converter produces for the same value and bounds,
                // so the current text is checked again.
                this._numericValidation.ForceValidate();
                break;
        }

        RefreshTooltip();
    }

    private void OnEntryUnfocused(object? sender, FocusEventArgs e)
    {
        _ = Commit(
            Parameter!,
            text: this.Text,
            _guiNumericInput,
            result: (text) => { this.Text = text; });
    }
    private void OnEntryFocused(object? sender, FocusEventArgs e)
    {
        // Starting at 0 with the full text length selected means the next keystroke replaces the
        // whole number.
        _entry.CursorPosition = 0;
        _entry.SelectionLength = _entry.Text?.Length ?? 0;
    }

    private void RefreshTooltip()
    {
        ParameterModel? parameter = this.Parameter;
    }

    protected override void PrepareActions()
    {
        // Links both action functions to this control's callbacks before the base class finishes
        // preparing the actions.
        this.Actions?.PrepareCallbacks(ActionFunctions.AdjustMinimalValueBoundaryOnAddressChange, AdjustMinimalValueBoundaryOnAddressChangeCallback);
        this.Actions?.PrepareCallbacks(ActionFunctions.AdjustMaximalValueBoundaryOnAddressChange, AdjustMaximalValueBoundaryOnAddressChangeCallback);

        base.PrepareActions();
    }
    private void AdjustMinimalValueBoundaryOnAddressChangeCallback(ActionModel action)
    {
        if (this._disposed)
        {
            return;
        }

        // The target parameter's value is read as a number, and the minimum border becomes one
        // above it. For a target of "20" the border becomes 21, or the parameter's MinimalValue if
        // that is higher. Values that cannot be parsed leave the border unchanged.
        if (action.Logics.TryGet(LogicTags.Target, out ParameterModel? parameter))
        {
            if (double.TryParse(parameter!.Value, out double value))
            {
                this.MinimalValueBorder = value + 1;
                // The setter raises a change only when the value differs, so this call re-notifies
                // the validator and the tooltip even when the border stays the same.
                OnPropertyChanged(nameof(this.MinimalValueBorder));
            }
        }
    }
    private void AdjustMaximalValueBoundaryOnAddressChangeCallback(ActionModel action)
    {
        if (this._disposed)
        {
            return;
        }

        if (action.Logics.TryGet(LogicTags.Target, out ParameterModel? parameter))
        {
            if (double.TryParse(parameter!.Value, out double value))
            {
                // Mirror of the minimum callback: a target value of "50" sets the maximum border
                // to 49, capped at the parameter's MaximalValue.
                this.MaximalValueBorder = value - 1;
                OnPropertyChanged(nameof(this.MaximalValueBorder));
            }
        }
    }

    private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not NumericInputControl control)
        {
            return;
        }

        // Unsubscribing the previous parameter keeps a replaced model from driving this control.
        if (oldValue is ParameterModel oldParameter)
        {
            oldParameter.PropertyChanged -= control.OnParameterChanged;
        }

        if (newValue is ParameterModel parameter)
        {
            // The Factor binding is set before the first Convert below, so the initial text is
            // formatted with the new parameter's factor.
            control._belrofenConverter
                .Bind(
                    BelrofenConverter.FactorProperty,
                    static (ParameterModel parameter) => parameter.Factor,
                    mode: BindingMode.OneWay,
                    source: parameter);
            // This subscription is removed in Dispose or when the parameter is replaced.
            parameter.PropertyChanged += control.OnParameterChanged;

            // Parameter already returns the new value here, which the clamping setters rely on;
            // the borders are set before Text so the validator has the new bounds when the text
            // arrives.
            control.MinimalValueBorder = parameter.MinimalValue;
            control.MaximalValueBorder = parameter.MaximalValue;

            string? formatted = control._belrofenConverter.Convert(parameter.Value, typeof(string), null, Thread.CurrentThread.CurrentUICulture) as string;
            if (!string.IsNullOrEmpty(formatted))
            {
                control.Text = formatted;
            }
        }
    }
}
