/*
 * Shows a FirmwareUpdateController's firmware update processes as a vertical list of cards, one
 * per process. The control's bindable ItemsSource flows one way into a CollectionView. Its item
 * template builds an UpdateProcessTemplate for each entry, and MAUI hands each card its item as
 * BindingContext. OnBindingContextChanged then binds the card's labels, file pickers, progress bar
 * and buttons to that FirmwareUpdateProcess. The process Phase, passed through converters, decides
 * which parts of a card are visible, so the card changes as the process moves on. Both classes
 * follow the dispose pattern: a _disposed flag, and finalizers that skip the managed cleanup
 * branch.
 */
using CommunityToolkit.Maui.Markup;
using System.Collections.Specialized;

namespace LANTAREL.Controls;

/// <summary>
/// Control to show all existing firmware update processes and start new ones.
/// </summary>
class FirmwareUpdateControl : ContentView, IDisposable
{
    /// <summary>
    /// Defines the bindable <see cref="ItemsSource" /> property.
    /// </summary>
    public static readonly BindableProperty ItemsSourceProperty =
        BindableProperty.Create(nameof(ItemsSource),
                                typeof(GARRIRIA.Models.Factory.FirmwareUpdateController), typeof(FirmwareUpdateControl),
                                propertyChanged: ItemsSourcePropertyChanged);
    
    /// <summary>
    /// Holds the same CollectionView instance that is assigned to Content; it is kept in a field
    /// only so the constructor can hand it on.
    /// </summary>
    private readonly CollectionView _content;
    /// <summary>
    /// Guards Dispose(bool) so that a second call, or the finalizer running after Dispose, does
    /// nothing.
    /// </summary>
    private bool _disposed = false;
    
    /// <summary>
    /// Create a new <c>FirmwareUpdateControl</c> instance.
    /// </summary>
    public FirmwareUpdateControl()
    {
        // Selection is turned off, so rows are only display surfaces and the buttons inside each
        // card are the only interaction. The template factory returns a fresh
        // UpdateProcessTemplate for every item the list realizes.
        CollectionView collectionView = new CollectionView()
        {
            ItemsLayout = LinearItemsLayout.Vertical,
            BackgroundColor = Colors.Transparent,
            SelectionMode = SelectionMode.None,
            ItemTemplate = new DataTemplate(() => { return new UpdateProcessTemplate(); })
        };
        // Markup's Bind returns the view it was called on, so _content is the collectionView built
        // above. source is set to this control rather than left to the inherited BindingContext,
        // so the list follows this control's ItemsSource one way whenever it changes.
        _content = collectionView.Bind<CollectionView, FirmwareUpdateControl,
                                       GARRIRIA.Models.Factory.FirmwareUpdateController>(
            CollectionView.ItemsSourceProperty,
            fuc => fuc.ItemsSource,
            mode: BindingMode.OneWay,
            source: this);
        // The list is the control's only content; the control adds no layout of its own.
        Content = _content;
    }
    
    /// <summary>
    /// Finalize this instance.
    /// </summary>
    ~FirmwareUpdateControl()
    {
        // Finalizer path: disposing is false, so the event handler and the bindable property are
        // left alone and only the flag is set.
        Dispose(false);
    }
    
    /// <summary>
    /// Gets or sets the <see cref="FirmwareUpdateController"/> associated with the control.
    /// </summary>
    public GARRIRIA.Models.Factory.FirmwareUpdateController ItemsSource
    {
        get
        {
            // Read through the bindable property store, so the value may come from a binding as
            // well as from the setter.
            return (GARRIRIA.Models.Factory.FirmwareUpdateController) GetValue(ItemsSourceProperty);
        }

        set
        {
            // Setting the value goes through BindableProperty, which runs
            // ItemsSourcePropertyChanged whenever the value actually changes.
            SetValue(ItemsSourceProperty, value);
        }
    }
    
    /// <summary>
    /// Dispose all resources used by this instance.
    /// </summary>
    public void Dispose()
    {
        // Runs the managed cleanup branch.
        Dispose(true);
        // The managed cleanup has already run, so the finalizer is not needed and is suppressed.
        GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Dispose all resources used by this instance.
    /// </summary>
    /// <param name="disposing">Release the resources</param>
    protected virtual void Dispose(bool disposing)
    {
        // A repeat call returns at once, so the handler is not removed twice and ClearValue is not
        // run again.
        if (_disposed)
        {
            return;
        }
        
        if (disposing)
        {
            // ItemsSource can be null if it was never set, so the unsubscribe is guarded.
            if (ItemsSource != null)
            {
                // The handler must be removed before ClearValue below. Once the property is
                // cleared, the getter no longer returns this controller and the subscription could
                // not be reached.
                ItemsSource.CollectionChanged -= OnCollectionChanged;
            }
            
            // Clearing the property also empties the CollectionView through the one-way binding.
            // ItemsSourcePropertyChanged then receives a null newValue and adds no handler.
            ClearValue(ItemsSourceProperty);
        }
        
        _disposed = true;
    }
    
    /// <summary>
    /// Collection has changed event.
    /// </summary>
    /// <param name="sender">Event sender.</param>
    /// <param name="e">Event args</param>
    private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
    }
    
    /// <summary>
    /// Event handler for property changed of <see cref="ItemsSource" /> property.
    /// </summary>
    /// <param name="bindable">Instance of the <c>FirmwareUpdateControl</c>.</param>
    /// <param name="oldValue">Old value.</param>
    /// <param name="newValue">New value.</param>
    private static void ItemsSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The "as" cast yields null for any other bindable type, and the check below then skips
        // it.
        FirmwareUpdateControl control = bindable as FirmwareUpdateControl;
        // The type test also rejects null, so clearing the property never subscribes.
        if (control != null && newValue is GARRIRIA.Models.Factory.FirmwareUpdateController)
        {
            // When this callback runs, control.ItemsSource already returns newValue, so the
            // handler attaches to the newly assigned controller.
            control.ItemsSource.CollectionChanged += control.OnCollectionChanged;
        }
    }
    
    /// <summary>
    /// Template to show a single firmware update process.
    /// </summary>
    private class UpdateProcessTemplate : BorderControl, IDisposable
    {
        /// <summary>
        /// Vertical stack holding the header grid, both file pickers, the version row, the progress
        /// bar and the button row, in that order.
        /// </summary>
        private readonly VerticalStackLayout _content;
        private readonly Label _title;
        private readonly Label _phase;
        private readonly Label _sourceVersion;
        private readonly Label _targetVersion;
        private readonly HorizontalStackLayout _versions;
        private readonly ProgressBarControl _progressBar;
        private readonly SelectFileControl _firmwareFileSelect;
        private readonly SelectFileControl _backupFileSelect;
        private readonly ButtonControl _startButton;
        private readonly ButtonControl _cancelButton;
        /// <summary>
        /// Same guard as in the outer control, applied separately to each card.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Create a new <c>UpdateProcessTemplate</c> instance.
        /// </summary>
        public UpdateProcessTemplate()
        {
            // Controls.
            _title = new Label
            {
                FontFamily = "RobotoBold",
                TextColor = Colors.White,
                FontSize = 16,
            };
            // Uses the symbol font, so the string produced by UpdateProcessPhaseConverter is drawn
            // as a glyph from that font.
            _phase = new Label
            {
                FontFamily = "MaterialSymbols",
                FontAttributes = FontAttributes.None,
                TextColor = Colors.White,
                FontSize = 24,
            };
            // Current version of the bound process; _targetVersion beside it shows the version
            // being installed.
            _sourceVersion = new Label
            {
                FontFamily = "RobotoRegular",
                TextColor = Colors.White,
                FontSize = 18
            };
            _targetVersion = new Label
            {
                FontFamily = "RobotoRegular",
                TextColor = Colors.White,
                FontSize = 18
            };
            // Source version, arrow glyph and target version sit side by side. The whole row is
            // shown or hidden as one unit by its IsVisible binding.
            _versions = new HorizontalStackLayout()
            {
                Spacing = 10,
                Children =
                {
                    _sourceVersion.CenterVertical(),
                    new Label
                    {
                        FontFamily = "MaterialSymbols",
                        Text = "\ue941", // Arrow right alt
                        FontAttributes = FontAttributes.None,
                        TextColor = Colors.White,
                        FontSize = 18
                    }.CenterVertical(),
                    _targetVersion.CenterVertical()
                }
            };
            // Its height is fixed to 5 when it is added to the layout, and its fill comes from the
            // Percent binding.
            _progressBar = new ProgressBarControl();
            // The file filter differs by platform: a MIME type on Android and a file extension on
            // WinUI. No other platform is listed in the dictionary.
            _firmwareFileSelect = new SelectFileControl(AppResources.firmware_package, new LANTAREL.Models.Gui.SelectFileControlOptions()
            {
                Type = LANTAREL.Models.Gui.SelectFileControlOptions.Types.Filepicker,
                Options = new Microsoft.Maui.Storage.PickOptions()
                {
                    PickerTitle = AppResources.select_firmware_package,
                    FileTypes = new Microsoft.Maui.Storage.FilePickerFileType(new Dictionary<Microsoft.Maui.Devices.DevicePlatform, IEnumerable<string>>(){
                        {
                            Microsoft.Maui.Devices.DevicePlatform.Android,
                            new List<string>(){ "application/octet-stream" }
                        },
                        {
                            Microsoft.Maui.Devices.DevicePlatform.WinUI,
                            new List<string>(){ ".bin" }
                        }
                    }
                    )
                }
            });
            // Folder picker with no file filter; the chosen folder goes to SelectedBackupLocation
            // through the binding set up later.
            _backupFileSelect = new SelectFileControl(AppResources.backup_location, new LANTAREL.Models.Gui.SelectFileControlOptions()
            {
                Type = LANTAREL.Models.Gui.SelectFileControlOptions.Types.Folderpicker
            });
            // The command reads BindingContext when it runs, not when it is built, so it always
            // acts on the process currently shown in this card.
            _startButton = new ButtonControl()
            {
                Text = AppResources.start,
                Command = new Command(async () =>
                {
                    // With no FirmwareUpdateProcess bound (for example before the item arrives or
                    // after disposal), pressing the button does nothing.
                    if (BindingContext is GARRIRIA.Models.Factory.FirmwareUpdateProcess task)
                    {
                        await task.DoWorkAsync();
                    }
                }),
                Style = LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryStyle,
                PointerOverStyle = LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryPointerOverStyle,
                Padding = new Thickness(10, 5, 10, 5),
            };
            // Cancel button, labelled with the close resource string. CommandParameter takes
            // BindingContext as it is at construction time, and the command body does not read the
            // parameter.
            _cancelButton = new ButtonControl()
            {
                Text = AppResources.close,
                Command = new Command(() =>
                {
                    // As with start, the process is looked up at execution time, so a card without
                    // a bound process ignores the press.
                    if (BindingContext is GARRIRIA.Models.Factory.FirmwareUpdateProcess task)
                    {
                        task.Cancel();
                    }
                }),
                CommandParameter = BindingContext,
                Style = LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryStyle,
                PointerOverStyle = LANTAREL.Resources.Styles.AppStyles.ButtonPrimaryPointerOverStyle,
                Padding = new Thickness(10, 5, 10, 5),
            };

            // Layout.
            _content = new()
            {
                Spacing = 5,
                Padding = 5,
                Children =
                {
                    new Grid()
                    {
                        // Three columns: the icon and the phase glyph size to their content, and
                        // the star column lets the title take the remaining width between them.
                        ColumnDefinitions =
                        {
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Star
                            },
                            new ColumnDefinition
                            {
                                Width = GridLength.Auto
                            }
                        },
                        RowDefinitions =
                        {
                            new RowDefinition
                            {
                                Height = GridLength.Auto
                            }
                        },
                        ColumnSpacing = 5,
                        Children =
                        {
                            new Label
                            {
                                // Fixed icon drawn with the symbol font at a larger size than the
                                // phase glyph.
                                FontFamily = "MaterialSymbols",
                                Text = "\ue322",
                                FontAttributes = FontAttributes.None,
                                TextColor = Colors.White,
                                FontSize = 32
                            }
                            .CenterVertical()
                            .Column(0),
                            _title
                            .CenterVertical()
                            .Column(1),
                            _phase
                            .CenterVertical()
                            .Column(2),
                        }
                    },
                    _firmwareFileSelect,
                    _backupFileSelect,
                    _versions.CenterHorizontal(),
                    _progressBar.Height(5),
                    new HorizontalStackLayout()
                    {
                        Spacing = 10,
                        Children =
                        {
                            _startButton
                            .Column(0),
                            _cancelButton
                            .Column(1)
                        }
                    }
                    .CenterHorizontal()
                }
            };
            // The whole stack becomes the BorderControl's content.
            Content = _content;
            // Bottom padding only, which leaves a 10-unit gap between consecutive cards in the
            // list.
            Padding = new Thickness(0, 0, 0, 10);
        }

        /// <summary>
        /// Finalize this instance.
        /// </summary>
        ~UpdateProcessTemplate()
        {
            // Finalizer path: the child controls are left alone and only the flag is set.
            Dispose(false);
        }
        
        /// <summary>
        /// Dispose all resources used by this instance.
        /// </summary>
        /// <param name="disposing">Release the resources</param>
        protected override void Dispose(bool disposing)
        {
            // A repeat call returns early, so the child controls are not disposed twice.
            if (_disposed)
            {
                return;
            }
            
            if (disposing)
            {
                // Values on the labels, the stack and the child controls are reset before the
                // children are disposed, releasing what the bindings put there.
                _title.ClearValue(Label.TextProperty);
                _phase.ClearValue(Label.TextProperty);
                _sourceVersion.ClearValue(Label.TextProperty);
                _targetVersion.ClearValue(Label.TextProperty);
                _versions.ClearValue(IsVisibleProperty);
                _firmwareFileSelect.ClearValue(IsVisibleProperty);
                // Each SelectFileControl and ButtonControl is disposed after its bindable values
                // are cleared.
                _firmwareFileSelect.Dispose();
                _backupFileSelect.ClearValue(IsVisibleProperty);
                _backupFileSelect.Dispose();
                _progressBar.ClearValue(IsVisibleProperty);
                _progressBar.ClearValue(ProgressBarControl.PercentProperty);
                _startButton.Dispose();
                _cancelButton.Dispose();

                // Setting BindingContext to null runs OnBindingContextChanged again. Its type
                // check then fails, so no bindings are set up while disposing.
                BindingContext = null;
            }
            
            // Set on both paths, so a later finalizer call after Dispose(true) also returns early.
            _disposed = true;
        }
        
        /// <summary>
        /// Binding context has changed.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            // The base call lets the inherited context reach the child views before the bindings
            // below are attached.
            base.OnBindingContextChanged();
            // The bindings are set up every time a FirmwareUpdateProcess arrives as context. None
            // of them names a source, so each reads from the card's current BindingContext.
            if (BindingContext is GARRIRIA.Models.Factory.FirmwareUpdateProcess)
            {
                // The title follows the process Name one way.
                _title.Bind<
                    Label, GARRIRIA.Models.Factory.FirmwareUpdateProcess, string>(
                    Label.TextProperty,
                    fup => fup.Name,
                    mode: BindingMode.OneWay);
                // The converter turns the Phases value into the string shown in the symbol font.
                // fallbackValue supplies an empty string when the path cannot be resolved.
                _phase.Bind<
                    Label, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, string>(
                    Label.TextProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.UpdateProcessPhaseConverter(),
                    fallbackValue: string.Empty
                );
                // Version is a nullable BelrofenVersion bound straight into a string property,
                // with no converter given; _targetVersion below is bound the same way from
                // TargetVersion.
                _sourceVersion.Bind<
                    Label, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.BelrofenVersion?>(
                    Label.TextProperty,
                    fup => fup.Version,
                    mode: BindingMode.OneWay);
                _targetVersion.Bind<
                    Label, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.BelrofenVersion?>(
                    Label.TextProperty,
                    fup => fup.TargetVersion,
                    mode: BindingMode.OneWay);
                // The row's visibility comes from a PhasesConverter that maps Phase to bool using
                // the list FirmwareUpload, StartIntoBootloaderMode and RestoreInfoBackup, with an
                // empty second list.
                _versions.Bind<
                    HorizontalStackLayout, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.FirmwareUpload,
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.StartIntoBootloaderMode,
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.RestoreInfoBackup
                    ], [])
                );
                // Visibility of the firmware picker is computed from Phase with Init as the only
                // listed phase; the backup picker below uses the same rule.
                _firmwareFileSelect.Bind<
                    SelectFileControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.Init
                    ], [])
                );
                // Two-way binding: the picker shows SelectedFirmwarePackage, and a pick writes
                // back through the setter.
                _firmwareFileSelect.Bind<
                    SelectFileControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, string>(
                    SelectFileControl.FilenameProperty,
                    fup => fup.SelectedFirmwarePackage,
                    setter: (fup, value) =>
                    {
                        // Null or empty values are not written back. If the picker's Filename
                        // becomes "", SelectedFirmwarePackage keeps its previous path.
                        if (!string.IsNullOrEmpty(value))
                        {
                            fup.SelectedFirmwarePackage = value;
                        }
                    },
                    mode: BindingMode.TwoWay
                );
                // The progress bar's visibility is computed from Phase with FirmwareUpload as the
                // only listed phase.
                _progressBar.Bind<
                    ProgressBarControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.FirmwareUpload
                    ], [])
                );
                // Percent is a float copied one way into the bar's PercentProperty; the binding
                // itself applies no scaling or clamping.
                _progressBar.Bind<
                    ProgressBarControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, float>(
                    ProgressBarControl.PercentProperty,
                    fup => fup.Percent,
                    mode: BindingMode.OneWay
                );
                // Uses the same Init-based visibility rule as the firmware picker, so both pickers
                // switch together as Phase changes.
                _backupFileSelect.Bind<
                    SelectFileControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.Init
                    ], [])
                );
                // Same two-way pattern as the firmware picker, here for SelectedBackupLocation.
                _backupFileSelect.Bind<
                    SelectFileControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, string>(
                    SelectFileControl.FilenameProperty,
                    fup => fup.SelectedBackupLocation,
                    setter: (fup, value) =>
                    {
                        // An empty or null folder value from the picker is dropped, so an earlier
                        // backup location stays set.
                        if (!string.IsNullOrEmpty(value))
                        {
                            fup.SelectedBackupLocation = value;
                        }
                    },
                    mode: BindingMode.TwoWay
                );
                // Uses the same Init phase list as the pickers, but passes null rather than an
                // empty list as the converter's second argument.
                _startButton.Bind<
                    ButtonControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.Init
                    ], null)
                );
                // Identical converter setup to the start button, so the two buttons always get the
                // same Phase-driven visibility.
                _cancelButton.Bind<
                    ButtonControl, GARRIRIA.Models.Factory.FirmwareUpdateProcess, GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases, bool>(
                    IsVisibleProperty,
                    fup => fup.Phase,
                    mode: BindingMode.OneWay,
                    converter: new LANTAREL.Converters.PhasesConverter(
                    [
                        GARRIRIA.Models.Factory.FirmwareUpdateProcess.Phases.Init
                    ], null)
                );
            }
        }
    }
}
