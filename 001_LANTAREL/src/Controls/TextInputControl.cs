/*
 * Edits one string parameter through an Entry whose text is two-way bound to Text and which
 * carries a 32-byte UTF-8 limit behavior and an uppercase-and-digit character check that feeds
 * IsValid. When the entry completes or loses focus, Commit stores the new text in the parameter,
 * sending it to a connected device first in most cases, and then writes the parameter's value back
 * into Text. Assigning Parameter subscribes to its PropertyChanged so later value changes refresh
 * Text. Dispose undoes these subscriptions and the help button's bindings.
 */
#nullable disable

using CommunityToolkit.Maui.Markup;
using LANTAREL.Controls.Behaviors;
using LANTAREL.Extensions;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Broker;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GARRIRIA.Services;

namespace LANTAREL.Controls;

internal class TextInputControl : Gui.Base.GuiControlBase
{
    private bool _disposed;
    private readonly Grid _content;
    private readonly Entry _entry;
    private readonly ButtonControl _helpSign;
    private GuiTextInputModel _guiTextInput;
    private readonly MaxUtf8ByteLengthBehavior _maxUtf8ByteLengthBehavor;
    private readonly CharsValidationBehavior _charsValidationBehavior;
    private string _text = string.Empty;

    public TextInputControl(GuiTextInputModel gui) : base(gui)
    {
        IsEditable = true;
        _guiTextInput = gui;

        _content = new Grid
        {
            ColumnDefinitions =
            [
                new ColumnDefinition { Width = GridLength.Star }
            ],
            RowDefinitions =
            [
                new RowDefinition { Height = GridLength.Auto }
            ]
        };

        // The entry's MaxLength below comes from the model, while this behavior gets a fixed cap
        // of 32 bytes.
        _maxUtf8ByteLengthBehavor = new MaxUtf8ByteLengthBehavior
        {
            MaxByteLength = 32
        };

        // Two-way binding lets the behavior's verdict land in IsValid, which Commit checks.
        // IsValid raises no change notification, so in practice values flow only from the behavior
        // to the control.
        _charsValidationBehavior = new CharsValidationBehavior
        {
            CharacterType = CharsType.UppercaseLetter | CharsType.Digit
        }
        .Bind(
            CharsValidationBehavior.IsValidProperty,
            source: this,
            getter: tic => tic.IsValid,
            setter: (tic, value) => tic.IsValid = value,
            mode: BindingMode.TwoWay
            );

        // The binding setter turns a null entry text into an empty string, so Text never becomes
        // null from the entry side.
        _entry = new Entry
        {
            IsTextPredictionEnabled = false,
            IsSpellCheckEnabled = false,
            Keyboard = Keyboard.Text,
            MaxLength = gui.MaxLength,
            ReturnType = ReturnType.Default,
            ClearButtonVisibility = ClearButtonVisibility.WhileEditing,
            HorizontalOptions = LayoutOptions.Fill
        }
        .Behaviors(_maxUtf8ByteLengthBehavor)
        .Behaviors(_charsValidationBehavior)
        .Bind(
            Entry.TextProperty,
            source: this,
            getter: nic => nic.Text,
            setter: (nic, value) => nic.Text = value ?? string.Empty,
            mode: BindingMode.TwoWay
            );

        _entry.Completed += OnEntryCompleted;
        _entry.Focused += OnEntryFocused;
        _entry.Unfocused += OnEntryUnfocused;

        // A read-only entry is forced valid so that Commit still runs when it loses focus.
        if (gui.Options.HasFlag(GuiTextInputModel.ControlOptions.Disable))
        {
            _entry.IsReadOnly = true;
            IsValid = true;
        }

        _content.Add(_entry, 0, 0);

        _entry.VisualStateGroupExtend
        (
            AppStyles.EntryStyle,
            AppStyles.EntryDisabledStyle
        );

        Content = _content;

        SetDimensions(gui);

        // Only when a help context id is present does the grid gain a second, auto-sized column
        // for the help button.
        if (!string.IsNullOrEmpty(gui.HelpContextId))
        {
            _content.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Auto));
            _content.ColumnSpacing = 10;

            _helpSign = new ButtonControl
            {
                Text = "\ue8fd",
                FontFamily = "MaterialSymbols",
                ToolTip = AppResources.help,
                FontSize = 18,
                WithBackground = false,
                HeightRequest = _entry.Height,
                WidthRequest = _entry.Height
            }
            .CenterVertical()
            .Bind
            (
                ButtonControl.CommandProperty,
                source: this,
                getter: nic => nic.DoOpenHelpCommand,
                mode: BindingMode.OneTime
            )
            .Bind
            (
                ButtonControl.CommandParameterProperty,
                source: gui,
                getter: gnum => gnum.HelpContextId,
                mode: BindingMode.OneTime
            );

            _content.Add(_helpSign, 1, 0);
        }
    }

    public bool IsValid { get; set; }

    public ParameterModel Parameter
    {
        get => (ParameterModel)GetValue(ParameterProperty);
        set => SetValue(ParameterProperty, value);
    }
    public static readonly BindableProperty ParameterProperty =
        BindableProperty.Create(
            nameof(Parameter),
            typeof(ParameterModel),
            typeof(TextInputControl),
            default,
            validateValue: default,
            propertyChanged: ParameterPropertyChanged);

    /// <summary>
    /// The setter notifies on every assignment, even an unchanged value, so the entry binding
    /// always refreshes.
    /// </summary>
    public string Text
    {
        get => _text;
        set
        {
            _text = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Clearing ParameterProperty at the end runs ParameterPropertyChanged with the old parameter.
    /// That callback removes the handler again, which is harmless after the explicit removal above.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            _entry.Completed -= OnEntryCompleted;
            _entry.Focused -= OnEntryFocused;
            _entry.Unfocused -= OnEntryUnfocused;

            _entry.DisposeVisualStateGroup();

            if (Parameter is not null)
            {
                Parameter.PropertyChanged -= OnParameterChanged;
            }

            _helpSign?.ClearValue(ButtonControl.CommandProperty);
            _helpSign?.ClearValue(ButtonControl.CommandParameterProperty);
            _helpSign?.Dispose();

            ClearValue(ParameterProperty);
        }

        _disposed = true;
        base.Dispose(disposing);
    }

    /// <summary>
    /// An invalid text is rejected by calling result with the parameter's current value, which
    /// reverts Text. A valid text equal to the stored value, or a null gui, calls result not at
    /// all.
    /// </summary>
    private async Task Commit(ParameterModel parameter, string text, GuiTextInputModel gui, Action<string> result)
    {
        if (IsValid)
        {
            string oldValue = (string)parameter.Value;
            string newValue = text;

            if (oldValue != newValue && gui is not null)
            {
                // HasFlag with the combined mask is true only when both Disable and Enable are
                // set. For example, options with only Disable still take the transmit path when
                // the device is connected.
                if (parameter.Address.Device?.IsConnected == true &&
                   !gui.Options.HasFlag(GuiTextInputModel.ControlOptions.Disable | GuiTextInputModel.ControlOptions.Enable))
                {
                    // If Transmit returns false, the parameter keeps its old value, and the result
                    // call below restores that old value into Text.
                    if (await parameter.Transmit(0, new Value(newValue)))
                    {
                        parameter.Value = new Value(newValue);
                    }
                }
                else
                {
                    parameter.Value = new Value(newValue);
                }
                result((string)parameter.Value);
            }
        }
        else
        {
            result((string)parameter.Value);
        }
    }

    private void OnEntryCompleted(object sender, EventArgs e)
    {
        // The task is discarded, so the handler returns before Commit finishes. Pressing return
        // and then leaving the field commits twice. If the first commit has already stored the
        // value, the second finds no change.
        _ = Commit(Parameter, Text, _guiTextInput, text =>
        {
            Text = text;
        }
        );
    }

    private void OnEntryFocused(object sender, FocusEventArgs e)
    {
        // The selection is queued on the main thread instead of set inline, so it is applied after
        // the focus event returns. It selects the whole text from position zero.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            _entry.CursorPosition = 0;
            _entry.SelectionLength = _entry.Text == null ? 0 : _entry.Text.Length;
        });
    }

    private void OnEntryUnfocused(object sender, FocusEventArgs e)
    {
        _ = Commit(Parameter, Text, _guiTextInput, text =>
        {
            Text = text;
        } );
    }

    private void OnParameterChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only changes to Value refresh Text; other parameter properties are ignored.
        if (e.PropertyName == nameof(ParameterModel.Value))
        {
            Text = (string)Parameter.Value;
        }
    }

    /// <summary>
    /// Detaches the handler from the previous parameter, attaches it to the new one, and seeds Text
    /// from the new value. Setting Parameter to null leaves Text as it was.
    /// </summary>
    private static void ParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is TextInputControl owner && oldValue is ParameterModel oldParameter)
            oldParameter.PropertyChanged -= owner.OnParameterChanged;
        if (bindable is TextInputControl tic && newValue is ParameterModel parameter)
        {
            parameter.PropertyChanged += tic.OnParameterChanged;
            tic.Text = (string)parameter.Value;
        }
    }
}
