/*
 * Shows a vertical list of navigation entries that changes with the current Level. ItemsSource
 * maps each Levels value to a DefinitionsCollection, and Update copies the matching set into
 * Definitions. Definitions becomes the BindableLayout items source of the inner stack when the
 * binding context changes, and each Definition is then rendered as an ItemTemplate. Tapping an
 * item sends a NavigationControlMessage with its Command and CommandParameter through the default
 * WeakReferenceMessenger. Callers find items by command to show a spinner, hide them or switch
 * them to their toggle text, and toggle requests can also arrive as a GenericMessage.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using LANTAREL.Extensions;
using LANTAREL.Models.Messages;
using LANTAREL.Resources.Styles;
using GARRIRIA.Models.Messages;
using System.Collections.ObjectModel;
using static LANTAREL.Extensions.Extensions;
using static LANTAREL.Resources.Styles.AppStyles;
using static GARRIRIA.Extensions.Extensions;

#nullable disable
namespace LANTAREL.Controls;

internal class NavigationControl : ContentView, IDisposable
{
    private bool _disposed;
    private readonly VerticalStackLayout _content;

    #region Record and Enumeration Types
    /// <summary>
    /// One navigation entry. The toggle pair is used only when both toggle values are non-empty,
    /// and IsAsyncCommand decides whether SetAsyncRunning may show a spinner for it.
    /// </summary>
    public record Definition
    {
        public Commands Command { get; set; }
        public object CommandParameter { get; set; }
        public string Label { get; set; }
        public string LabelToggle { get; set; }
        public string Symbol { get; set; }
        public string SymbolToggle { get; set; }
        public bool IsAsyncCommand { get; set; }
    }

    /// <summary>
    /// Sent with each tap message and used as the lookup key by the Set methods; when several
    /// entries share a command, all of them are changed.
    /// </summary>
    public enum Commands
    {
        About,
        Preferences,
        ChangeLanguageToGerman,
        ChangeLanguageToEnglish,
        ChangeLanguageToFrench,
        ChangeLanguageToItalian,
        ChangeLanguageToChinese,
        ChangedLanguage,
        SelectDevice,
        RefreshDevices,
        ConnectDevice,
        DisconnectDevice,
        StartFirmwareUpdate,
        RebootIntoBelrofenMode,
        RebootIntoBootloaderMode,
        CloseBlockEditor,
        AllocationList,
        OpenStatisticBlock,
        OpenCalibrationBlock,
        OpenDeviceBlock,
        OpenDeviceAlertBlock,
        LoadDeviceBackup,
        SaveDeviceBackup,
        CloseDeviceBackup,
        ImportParameters,
        OpenHelp,
        CloseHelp,
        SelectProduct,
        RefreshProducts,
        ToggleWriteProtection,
        CreateProduct
    }

    /// <summary>
    /// Keys of ItemsSource; the current Level selects which entries are shown.
    /// </summary>
    public enum Levels
    {
        About,
        Preferences,
        SelectDevice,
        SelectProduct,
        OnlineDeviceOpened,
        OfflineDeviceOpened
    }

    public class ItemTemplate : BorderControl
    {
        private bool _disposed;
        private readonly TapGestureRecognizer _tapGestureRecognizer;
        #region Controls
        private readonly Label _label;
        private readonly Label _symbol;
        private readonly ActivityIndicator _spinner;
        #endregion Controls

        #region Construction and Destruction
        public ItemTemplate()
        {
            #region Registration of Events
            _tapGestureRecognizer = new TapGestureRecognizer();
            _tapGestureRecognizer.Tapped += OnTappedHandler;
            this.GestureRecognizers.Add(_tapGestureRecognizer);
            #endregion Registration of Events

            #region Initialization of Controls
            // Normal and pointer-entered border styles in the CommonStates group; the group is
            // removed again in Dispose.
            this.VisualStateGroupExtend(
                AppStyles.NavigationBorderNormalStyle, null, null, null, null,
                AppStyles.NavigationBorderEnteredStyle, null, null, null, "CommonStates");

            _label = new Label { FontFamily = "RobotoRegular", FontSize = 14 }.Assign(out _label).Style(AppStyles.LabelTextStyle);
            _symbol = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center, BackgroundColor = Colors.Transparent, FontFamily = "MaterialSymbols", FontSize = 20 }.Assign(out _symbol).Style(AppStyles.LabelTextStyle);
            // Starts hidden. Spinner and symbol are both 25 wide and are shown alternately, so the
            // item keeps its width while busy.
            _spinner = new ActivityIndicator { IsVisible = false }.Assign(out _spinner);
            #endregion Initialization of Controls

            // Set up view hierarchy
            this.Padding = new Thickness(5);
            this.Content = new HorizontalStackLayout
            {
                Spacing = 5,
                Children =
                {
                    _spinner.Width(25).Height(25),
                    _symbol.Width(25).Height(25),
                    _label.CenterVertical()
                }
            };
        }

        /// <summary>
        /// The finalizer only marks the item disposed; unhooking the tap handler happens only when
        /// Dispose runs with disposing true.
        /// </summary>
        ~ItemTemplate()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _spinner.IsRunning = false;
                    this.DisposeVisualStateGroup();
                    _tapGestureRecognizer.Tapped -= OnTappedHandler;
                    GestureRecognizers.Remove(_tapGestureRecognizer);
                }
                _disposed = true;
                base.Dispose(disposing);
            }
        }
        #endregion Construction and Destruction

        #region Private Event Handlers
        /// <summary>
        /// Any new Definition resets the item to its normal symbol and label, discarding an earlier
        /// toggle. The tooltip is attached to the symbol and falls back to empty when Label is
        /// null.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is Definition definition)
            {
                // Symbol content
                _symbol.Text = definition.Symbol;
                // Label content
                _label.Text = definition.Label;
                // Tooltip
                ToolTipProperties.SetText(_symbol, definition.Label ?? string.Empty);
            }
        }
        #endregion Private Event Handlers

        #region Public Methods
        /// <summary>
        /// The spinner replaces the symbol while running is true. A running spinner also blocks
        /// taps in OnTappedHandler.
        /// </summary>
        public void SetAsyncRunning(bool running)
        {
            _spinner.IsRunning = running;
            _spinner.IsVisible = running;
            _symbol.IsVisible = !running;
        }

        /// <summary>
        /// Each call shows the toggle pair when state is true and the normal pair otherwise.
        /// Nothing changes unless both LabelToggle and SymbolToggle are non-empty.
        /// </summary>
        public void SetToggleState(bool state)
        {
            if (BindingContext is Definition definition
                && !string.IsNullOrEmpty(definition.LabelToggle)
                && !string.IsNullOrEmpty(definition.SymbolToggle))
            {
                _label.Text = state ? definition.LabelToggle : definition.Label;
                _symbol.Text = state ? definition.SymbolToggle : definition.Symbol;
            }
        }

        /// <summary>
        /// Taps are ignored while the spinner runs, so an async command cannot be sent a second
        /// time before SetAsyncRunning(false) is called.
        /// </summary>
        private void OnTappedHandler(object sender, EventArgs e)
        {
            if (BindingContext is Definition definition && !_spinner.IsRunning)
            {
                // Raise a message to send a command
                WeakReferenceMessenger.Default.Send(new NavigationControlMessage(definition.Command, definition.CommandParameter));
            }
        }
        #endregion Public Methods
    }

    /// <summary>
    /// One DefinitionsCollection per Levels value; a level without a key yields an empty list.
    /// </summary>
    public class ItemsCollection : Dictionary<Levels, DefinitionsCollection>
    {
        public ItemsCollection()
        {
        }
    }

    public class DefinitionsCollection : ObservableCollection<Definition>
    {
        public DefinitionsCollection()
        {
        }
    }

    /// <summary>
    /// Payload of a ToggleNavigationItem GenericMessage. The constructor sets About and false,
    /// which equal the enum's zero value and the bool default.
    /// </summary>
    public struct ToggleRecipient
    {
        public ToggleRecipient()
        {
            Command = Commands.About;
            State = false;
        }

        public Commands Command { readonly get; set; }
        public bool State { readonly get; set; }
    }
    #endregion Record and Enumeration Types

    #region Properties
    /// <summary>
    /// The layout stays bound to the instance held at the last binding-context change. Replacing
    /// this property raises a change notification but does not rebind the layout.
    /// </summary>
    public DefinitionsCollection Definitions
    {
        get => _definitions;
        set
        {
            if (value != _definitions)
            {
                _definitions = value;
                OnPropertyChanged();
            }
        }
    }
    private DefinitionsCollection _definitions = new();

    public Levels Level { get => (Levels)GetValue(LevelProperty); set => SetValue(LevelProperty, value); }
    /// <summary>
    /// Two-way, defaulting to About; every change rebuilds the shown entries through Update.
    /// </summary>
    public static readonly BindableProperty LevelProperty = BindableProperty.Create(nameof(Level), typeof(Levels), typeof(NavigationControl), Levels.About, BindingMode.TwoWay, propertyChanged: LevelPropertyChanged);

    private static void LevelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is NavigationControl navigationControl && newValue is Levels level)
        {
            navigationControl.Update();
        }
    }

    public ItemsCollection ItemsSource { get => (ItemsCollection)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    /// <summary>
    /// No change callback, so assigning a new dictionary shows nothing until Level changes, the
    /// binding context changes or Update is called.
    /// </summary>
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(ItemsCollection), typeof(NavigationControl), default(ItemsCollection), BindingMode.TwoWay);
    #endregion Properties

    #region Construction and Destruction
    public NavigationControl()
    {
        Content = _content = new VerticalStackLayout { Spacing = 5 }.Assign(out _content);
        // The factory builds a new ItemTemplate for each Definition added to the bound collection.
        BindableLayout.SetItemTemplate(_content, new DataTemplate(() => new ItemTemplate()));
        // Initializing Messenger
        WeakReferenceMessenger.Default.Register<GenericMessage>(this, GenericMessageHandler);
    }

    ~NavigationControl()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Child items are disposed first, then the layout is detached before Definitions is cleared,
    /// so clearing creates and removes no templates. ItemsSource.Clear empties the dictionary
    /// instance itself, including for any other holder of it. Setting BindingContext to null reruns
    /// OnBindingContextChanged. That rebind calls Update, which finds no key in the emptied
    /// ItemsSource and leaves Definitions empty.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_disposed)
        {
            if (disposing)
            {
                // Free child views of the content
                _content.DisposeChildViews();
                // Lose itemsource of content
                BindableLayout.SetItemsSource(_content, null);
                // Empty definitions
                Definitions.Clear();
                // Empty itmesource
                ItemsSource?.Clear();
                // Messages deregistrieren
                WeakReferenceMessenger.Default.Unregister<GenericMessage>(this);
                // Empty binding context
                BindingContext = null;
            }
            _disposed = true;
        }
    }
    #endregion Construction and Destruction

    #region Event Handlers
    private void GenericMessageHandler(object recipient, GenericMessage message)
    {
        // Only ToggleNavigationItem messages are handled; all other types are ignored.
        if (message.Value == GenericMessage.Types.ToggleNavigationItem)
        {
            // The change touches views, so it is queued on the main thread because the message may
            // be sent from another thread.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (message.Payload is ToggleRecipient toggleState)
                {
                    SetToggleStates(toggleState.Command, toggleState.State);
                }
            });
        }
    }

    /// <summary>
    /// Binding is (re)established here rather than in the constructor, so entries appear only after
    /// a binding context is set.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        BindableLayout.SetItemsSource(_content, Definitions);
        Update();
    }
    #endregion Event Handlers

    #region Public Methods
    /// <summary>
    /// The list is cleared and refilled in place so the bound layout receives Clear and Add
    /// notifications. For example, if ItemsSource is null or Level is SelectDevice with no such
    /// key, the list stays empty.
    /// </summary>
    public void Update()
    {
        Definitions.Clear();
        if (ItemsSource != null && ItemsSource.TryGetValue(Level, out DefinitionsCollection definitions))
        {
            foreach (var definition in definitions)
            {
                Definitions.Add(definition);
            }
        }
    }

    /// <summary>
    /// Only entries marked IsAsyncCommand react. A matching command without that flag keeps showing
    /// its symbol.
    /// </summary>
    public void SetAsyncRunning(Commands command, bool running)
    {
        // Get children of content
        foreach (var view in _content.Children)
        {
            if (view is ItemTemplate itemTemplate)
            {
                if (itemTemplate.BindingContext is Definition definition)
                {
                    if (definition.Command == command && definition.IsAsyncCommand)
                    {
                        itemTemplate.SetAsyncRunning(running);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hides or shows every rendered item whose command matches; Update creates fresh, visible
    /// items, so a hidden state does not survive a level change.
    /// </summary>
    public void SetVisibleStates(Commands command, bool isVisible)
    {
        // Get children of content
        foreach (var view in _content.Children)
        {
            if (view is ItemTemplate itemTemplate)
            {
                if (itemTemplate.BindingContext is Definition definition)
                {
                    if (definition.Command == command)
                    {
                        itemTemplate.IsVisible = isVisible;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Applies to rendered items only; items created later by Update show their normal pair until
    /// toggled again.
    /// </summary>
    public void SetToggleStates(Commands command, bool toggleState)
    {
        // Get children of content
        foreach (var view in _content.Children)
        {
            if (view is ItemTemplate itemTemplate)
            {
                if (itemTemplate.BindingContext is Definition definition)
                {
                    if (definition.Command == command)
                    {
                        itemTemplate.SetToggleState(toggleState);
                    }
                }
            }
        }
    }
    #endregion Methods

}
