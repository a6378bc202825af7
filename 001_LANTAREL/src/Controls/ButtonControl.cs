/*
 * Builds a button out of a bordered horizontal stack that holds a label and a hidden activity
 * indicator. One-way bindings copy the control's own bindable properties onto those children. A
 * tap runs Command with CommandParameter when it can execute. Pointer entry stops any flash,
 * clears the local background and switches to the PointerOver visual state. Style properties feed
 * VisualStateGroupExtend with the control's Id as a name suffix. Dispose clears values, detaches
 * event handlers and native handlers, and removes the control from a parent Layout; its work runs
 * at most once.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Platform;
using LANTAREL.Converters;
using LANTAREL.Extensions;

namespace LANTAREL.Controls
{
    internal class ButtonControl : ContentView, IDisposable
    {
        /// <summary>
        /// Style, DisabledStyle, PressedStyle and PointerOverStyle each pass a new value to the
        /// visual state builder only when it is a non-null Style. Setting one back to null does not
        /// touch the states already built.
        /// </summary>
        public static readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(Style), typeof(ButtonControl), null, BindingMode.OneWay, null, StylePropertyChanged);
        public static readonly BindableProperty DisabledStyleProperty = BindableProperty.Create(nameof(DisabledStyle), typeof(Style), typeof(ButtonControl), null, BindingMode.OneWay, null, DisabledStylePropertyChanged);
        public static readonly BindableProperty PressedStyleProperty = BindableProperty.Create(nameof(PressedStyle), typeof(Style), typeof(ButtonControl), null, BindingMode.OneWay, null, PressedStylePropertyChanged);
        public static readonly BindableProperty PointerOverStyleProperty = BindableProperty.Create(nameof(PointerOverStyle), typeof(Style), typeof(ButtonControl), null, BindingMode.OneWay, null, PointerOverStylePropertyChanged);
        /// <summary>
        /// FlashingStyle has no change callback, so setting it does not rebuild any visual state
        /// here.
        /// </summary>
        public static readonly BindableProperty FlashingStyleProperty = BindableProperty.Create(nameof(FlashingStyle), typeof(Style), typeof(ButtonControl));
        /// <summary>
        /// Defaults to true. The border's background converter reads this value through its own
        /// binding, and the change callback also acts on it.
        /// </summary>
        public static readonly BindableProperty WithBackgroundProperty = BindableProperty.Create(nameof(WithBackground), typeof(bool), typeof(ButtonControl), true, BindingMode.OneWay, null, WithBackgroundPropertyChanged);
        /// <summary>
        /// Text and FormattedText reach the label twice: through the constructor's bindings and
        /// through these change callbacks, which write the label directly.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ButtonControl), null, BindingMode.OneWay, null, TextPropertyChanged);
        public static readonly BindableProperty FormattedTextProperty = BindableProperty.Create(nameof(FormattedText), typeof(FormattedString), typeof(ButtonControl), null, BindingMode.OneWay, null, FormattedTextPropertyChanged);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ButtonControl));
        public static readonly BindableProperty ToolTipProperty = BindableProperty.Create(nameof(ToolTip), typeof(string), typeof(ButtonControl), null, BindingMode.OneWay, null, ToolTipPropertyChanged);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(ButtonControl));
        /// <summary>
        /// Besides the label's font size, this value sets both the width and the height of the
        /// spinner, so the spinner is a square as tall as the font.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(ButtonControl), 0d);
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(ButtonControl), default(Thickness));
        /// <summary>
        /// Hides VisualElement.BackgroundColor. The color is not painted on this ContentView; it is
        /// bound to the inner border through BackgroundColorConverter.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(ButtonControl));
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(ButtonControl), default(CornerRadius));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ButtonControl));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ButtonControl));

        /// <summary>
        /// Set at the end of Dispose(bool) so that a second call returns at once.
        /// </summary>
        bool _disposed;

        /// <summary>
        /// These fields are protected so that derived controls can reach the inner label, border
        /// and spinner.
        /// </summary>
        protected readonly Label _label;
        protected readonly Border _content;
        protected readonly ActivityIndicator _spinner;

        readonly TapGestureRecognizer _tapGestureRecognizer;
        readonly PointerGestureRecognizer _pointerGestureRecognizer;

        public ButtonControl()
        {
            // The spinner starts hidden. Its size follows FontSize and its color follows
            // TextColor, so it matches the text next to it.
            _spinner = new ActivityIndicator() { IsVisible = false }
                .Bind<ActivityIndicator, ButtonControl, double>(VisualElement.HeightRequestProperty, bc => bc.FontSize, mode: BindingMode.OneWay, source: this)
                .Bind<ActivityIndicator, ButtonControl, double>(VisualElement.WidthRequestProperty, bc => bc.FontSize, mode: BindingMode.OneWay, source: this)
                .Bind<ActivityIndicator, ButtonControl, Color>(ActivityIndicator.ColorProperty, bc => bc.TextColor, mode: BindingMode.OneWay, source: this);

            _label = new Label() { FontAttributes = FontAttributes.None, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center }
                .Bind<Label, ButtonControl, Thickness>(Label.PaddingProperty, bc => bc.Padding, mode: BindingMode.OneWay, source: this)
                .Bind<Label, ButtonControl, string>(Label.TextProperty, bc => bc.Text, mode: BindingMode.OneWay, source: this)
                .Bind<Label, ButtonControl, FormattedString>(Label.FormattedTextProperty, bc => bc.FormattedText, mode: BindingMode.OneWay, source: this)
                .Bind<Label, ButtonControl, string>(Label.FontFamilyProperty, bc => bc.FontFamily, mode: BindingMode.OneWay, source: this)
                .Bind<Label, ButtonControl, double>(Label.FontSizeProperty, bc => bc.FontSize, mode: BindingMode.OneWay, source: this)
                .Bind<Label, ButtonControl, Color>(Label.TextColorProperty, bc => bc.TextColor, mode: BindingMode.OneWay, source: this);

            // The border's background goes through BackgroundColorConverter, whose WithBackground
            // property is bound back to this control. The border falls back to transparent when
            // the binding yields no value. The label and spinner sit side by side with 5 units
            // between them.
            _content = new BorderControl()
            {
                Content = new HorizontalStackLayout() { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center, Spacing = 5, Children = { _label, _spinner } }
            }
            .Bind<BorderControl, ButtonControl, Color, Color>(VisualElement.BackgroundColorProperty, bc => bc.BackgroundColor, mode: BindingMode.OneWay, converter: new BackgroundColorConverter().Bind<BackgroundColorConverter, ButtonControl, bool>(BackgroundColorConverter.WithBackgroundProperty, bc => bc.WithBackground, mode: BindingMode.OneWay, source: this), source: this, fallbackValue: Colors.Transparent)
            .Bind<BorderControl, ButtonControl, CornerRadius>(BorderControl.CornerRadiusProperty, bc => bc.CornerRadius, mode: BindingMode.OneWay, source: this);

            Content = _content;

            // Only PointerEntered is handled here. Leaving the control and pressing it are left to
            // the visual states built from the styles.
            _pointerGestureRecognizer = new PointerGestureRecognizer();
            _pointerGestureRecognizer.PointerEntered += OnPointerEntered;
            _tapGestureRecognizer = new TapGestureRecognizer();
            _tapGestureRecognizer.Tapped += OnAssignmentTap;

            // Both recognizers are attached to this control itself, so the sender in the handlers
            // is this ButtonControl.
            GestureRecognizers.Add(_pointerGestureRecognizer);
            GestureRecognizers.Add(_tapGestureRecognizer);
        }

        /// <summary>
        /// The finalizer calls Dispose(false), which only sets the flag. All UI cleanup runs only
        /// through an explicit Dispose().
        /// </summary>
        ~ButtonControl()
        {
            Dispose(false);
        }

        public Style Style
        {
            get => (Style)GetValue(StyleProperty);
            set => SetValue(StyleProperty, value);
        }

        public Style DisabledStyle
        {
            get => (Style)GetValue(DisabledStyleProperty);
            set => SetValue(DisabledStyleProperty, value);
        }

        public Style PressedStyle
        {
            get => (Style)GetValue(PressedStyleProperty);
            set => SetValue(PressedStyleProperty, value);
        }

        public Style PointerOverStyle
        {
            get => (Style)GetValue(PointerOverStyleProperty);
            set => SetValue(PointerOverStyleProperty, value);
        }

        public Style FlashingStyle
        {
            get => (Style)GetValue(FlashingStyleProperty);
            set => SetValue(FlashingStyleProperty, value);
        }

        /// <summary>
        /// Acts only when the new value is false and then overwrites BackgroundColor with
        /// transparent. Setting WithBackground back to true does not bring back the earlier color.
        /// </summary>
        static void WithBackgroundPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is ButtonControl bc && !bc.WithBackground)
            {
                bc.BackgroundColor = Colors.Transparent;
            }
        }

        public bool WithBackground
        {
            get => (bool)GetValue(WithBackgroundProperty);
            set => SetValue(WithBackgroundProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public FormattedString FormattedText
        {
            get => (FormattedString)GetValue(FormattedTextProperty);
            set => SetValue(FormattedTextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public string ToolTip
        {
            get => (string)GetValue(ToolTipProperty);
            set => SetValue(ToolTipProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public Thickness Padding
        {
            get => (Thickness)GetValue(PaddingProperty);
            set => SetValue(PaddingProperty, value);
        }

        public new Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        /// <summary>
        /// Runs the full cleanup and then suppresses the finalizer, since nothing is left for it to
        /// do.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            // The flash is aborted before the values are cleared. Otherwise its frame callback
            // could keep writing BackgroundColor and Scale on a control being torn down.
            if (disposing)
            {
                // cleanup UI
                this.DisposeVisualStateGroup();

                // stop animation
                DoStopFlashAnimation();

                // reset
                ClearValue(TextProperty);
                // ClearValue returns each property to its declared default, so WithBackground
                // becomes true again and FontSize becomes 0.
                ClearValue(WithBackgroundProperty);
                ClearValue(CommandProperty);
                ClearValue(CommandParameterProperty);
                ClearValue(CornerRadiusProperty);
                ClearValue(BackgroundColorProperty);
                ClearValue(PaddingProperty);
                ClearValue(FontSizeProperty);
                ClearValue(FontFamilyProperty);
                ClearValue(PointerOverStyleProperty);
                ClearValue(FlashingStyleProperty);

                _label.ClearValue(TextProperty);
                _label.ClearValue(FontFamilyProperty);
                _label.ClearValue(FontSizeProperty);
                _label.ClearValue(PaddingProperty);
                _label.ClearValue(TextColorProperty);
                // The native label handler is disconnected only after its values are cleared, and
                // only if a handler was ever created.
                _label.Handler?.DisconnectHandler();

                // HeightRequestProperty and WidthRequestProperty resolve to the inherited
                // VisualElement properties that the constructor bound to FontSize.
                _spinner.ClearValue(HeightRequestProperty);
                _spinner.ClearValue(WidthRequestProperty);
                _spinner.ClearValue(ActivityIndicator.ColorProperty);
                _spinner.Handler?.DisconnectHandler();

                // remove handlers and container bindings
                Content = null;
                // Unsubscribing both handlers keeps the recognizers from calling into this
                // instance after disposal.
                _pointerGestureRecognizer.PointerEntered -= OnPointerEntered;
                _tapGestureRecognizer.Tapped -= OnAssignmentTap;
                GestureRecognizers.Clear();
                BindingContext = null;

                (Parent as Layout)?.Remove(this);
                Handler?.DisconnectHandler();
            }

            // Reached on both the disposing and the finalizer paths, so any later call returns at
            // the guard.
            _disposed = true;
        }

        /// <summary>
        /// A string or null is written to the label. A value of any other type is ignored.
        /// </summary>
        static void TextPropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is string or null)
                {
                    // A null Text clears the label text.
                    bc._label.Text = newValue as string;
                }
            }
        }

        /// <summary>
        /// Only a non-null FormattedString is written here. A null reaches the label only through
        /// the constructor's one-way binding.
        /// </summary>
        static void FormattedTextPropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is FormattedString value)
                {
                    bc._label.FormattedText = value;
                }
            }
        }

        /// <summary>
        /// The sender check always holds here, because this handler is attached only to this
        /// control's own recognizer. Command is then run only if it is set and CanExecute returns
        /// true for the current CommandParameter.
        /// </summary>
        void OnAssignmentTap(object? sender, TappedEventArgs e)
        {
            if (sender is ButtonControl)
            {
                if (Command != null && Command.CanExecute(CommandParameter))
                {
                    Command.Execute(CommandParameter);
                }
            }
        }

        /// <summary>
        /// The flash is stopped first because its frame callback writes BackgroundColor on every
        /// tick. If it kept running, it would overwrite the value that is cleared below.
        /// </summary>
        private void OnPointerEntered(object? sender, PointerEventArgs e)
        {
            DoStopFlashAnimation();

            // BackgroundColor set from style if defined
            ClearValue(BackgroundColorProperty);
            VisualStateManager.GoToState(this, "PointerOver");
        }

        /// <summary>
        /// Visibility and IsRunning are switched together so that a hidden spinner never keeps
        /// animating.
        /// </summary>
        public void DoStartSpinner()
        {
            _spinner.IsVisible = true;
            _spinner.IsRunning = true;
        }

        public void DoStopSpinner()
        {
            _spinner.IsVisible = false;
            _spinner.IsRunning = false;
        }

        /// <summary>
        /// Flashes from opaque red back to the current background, and optionally scales the
        /// control as well. With the default repeating of 0, --repeating gives -1, so the animation
        /// runs once. With 3 the repeat check returns true twice and the animation runs three
        /// times. A value of -1 repeats it until DoStopFlashAnimation aborts it.
        /// </summary>
        public void DoStartFlashAnimation(double scale = 1.0, uint length = 500, int repeating = 0)
        {
            // The background is captured once at the start. A null background falls back to
            // transparent, so the flash then fades out to transparent.
            var oldColor = BackgroundColor ?? Colors.Transparent;
            var flashAnimation = new Animation();

            // The scale animation is added only when scale differs from 1, and it always starts
            // from 1.0 rather than from the current Scale.
            if (scale != 1.0)
            {
                flashAnimation.Add(0, 1, new Animation(v => Scale = v, 1.0, scale, Easing.CubicOut));
            }
            // With v going from 0 to 1, each channel moves from (1, 0, 0, 1) to the captured
            // color. For a transparent captured color, v = 0.5 gives (0.5, 0, 0, 0.5).
            flashAnimation.Add(0, 1, new Animation(v => BackgroundColor = new Color(1f - ((float)v * (1f - oldColor.Red)), (float)v * oldColor.Green, (float)v * oldColor.Blue, 1f - ((float)v * (1f - oldColor.Alpha))), 0.0, 1.0, Easing.SinOut));

            // Runs at a 16 ms frame rate for the given number of milliseconds under the name
            // "CombinedAnimation". The finished callback drops the animated Scale and
            // BackgroundColor so that style setters apply again, then returns to the Normal state.
            flashAnimation.Commit(this, "CombinedAnimation", 16, length, Easing.Linear, (v, c) =>
            {
                ClearValue(ScaleProperty);
                ClearValue(BackgroundColorProperty);
                VisualStateManager.GoToState(this, "Normal");
            }, () => (repeating == -1) ? true : --repeating > 0);
        }

        /// <summary>
        /// Aborts by the same name used in Commit. It is called on pointer entry and on Dispose,
        /// and it has no effect when no flash is running.
        /// </summary>
        public void DoStopFlashAnimation()
        {
            this.AbortAnimation("CombinedAnimation");
        }

        /// <summary>
        /// A null or empty value is ignored, so the tooltip set earlier stays in place.
        /// </summary>
        static void ToolTipPropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is string value && !string.IsNullOrEmpty(value))
                {
                    ToolTipProperties.SetText(bc, value);
                }
            }
        }

        static void StylePropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is Style style)
                {
                    // The control's Id is passed as nameExtension, so the state group built for
                    // this instance is named apart from those of other buttons.
                    bc.VisualStateGroupExtend(style: style, nameExtension: bc.Id.ToString());
                }
            }
        }

        static void DisabledStylePropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is Style style)
                {
                    bc.VisualStateGroupExtend(disabledStyle: style, nameExtension: bc.Id.ToString());
                }
            }
        }

        static void PointerOverStylePropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is Style style)
                {
                    bc.VisualStateGroupExtend(pointerOverStyle: style, nameExtension: bc.Id.ToString());
                }
            }
        }

        static void PressedStylePropertyChanged(BindableObject bindable, object oldValue, object? newValue)
        {
            if (bindable is ButtonControl bc)
            {
                if (newValue is Style style)
                {
                    bc.VisualStateGroupExtend(pressedStyle: style, nameExtension: bc.Id.ToString());
                }
            }
        }
    }
}
