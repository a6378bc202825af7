namespace LANTAREL.Controls.Gui;

using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using LANTAREL.Resources.Styles;
using LANTAREL.Views;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui;
using System;
using System.ComponentModel;
using System.Linq;

/// <summary>
/// Defines the <see cref="MeasurePointsControl" />
/// </summary>
internal class MeasurePointsControl : Base.GuiControlBase
{
    #region Fields

    /// <summary>
    /// Rows on the right and the overview on the left both show the same _measurePoints collection,
    /// so an edit in one appears in the other.
    /// </summary>
    private readonly CollectionView _measurePointsList;
    private readonly MeasurePointsView _measurePointsView;
    private readonly Slider _pointSlider;

    /// <summary>
    /// Defines a generic bindable property that represents the calibration block associated with the measure points control.
    /// </summary>
    public static readonly BindableProperty CalibrationBlockProperty =
        BindableProperty.Create(
            nameof(CalibrationBlock),
            typeof(CalibrationBlockModel),
            typeof(MeasurePointsControl),
            default(CalibrationBlockModel),
            BindingMode.OneWay,
            propertyChanged: CalibrationBlockPropertyChanged);

    private readonly MeasurePointsCollection _measurePoints;

    private readonly Grid _content;

    private MeasurePoint? _selectedMeasurePoint;
    private bool _disposed;

    private DeviceModel Device;

    private ParameterModel? InterfaceParameter;

    private ParameterModel? SignalTypeParameter;

    private InterfaceModel? _selectedInterface;
    private SignalTypeModel? _selectedSignalType;

    private double Minimal;
    private double Maximal;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="MeasurePointsControl"/> class.
    /// </summary>
    /// <param name="gui">The GUI model containing the configuration for the measure points control.</param>
    /// <param name="device">The device model associated with the control.</param>
    public MeasurePointsControl(GuiMeasurePointsModel gui, DeviceModel device)
        : base(gui)
    {
        Device = device;

        _measurePoints = MeasurePointsCollection.Create(2, device);

        // Selecting a row picks the point that the slider adjusts.
        _measurePointsList = new CollectionView {
            ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 5 },
            SelectionMode = SelectionMode.Single,
            ItemTemplate = new DataTemplate(() => new ItemTemplate()),
            ItemsSource = _measurePoints,
        };
        _measurePointsList.SelectionChanged += OnPointSelectionChanged;

        // The binding source is this control, and the bound field is readonly, so the view
        // receives the collection once and it is never replaced.
        _measurePointsView =
            new MeasurePointsView().Bind(
                MeasurePointsView.MeasurePointsProperty,
                mpc => mpc._measurePoints,
                mode: BindingMode.OneWay,
                source: this
            );

        // The 0 to 100 range is the percentage written to the selected point. The slider stays
        // hidden until a point is selected.
        _pointSlider = new Slider {
            Minimum = 0,
            Maximum = 100,
            IsVisible = false,
        };
        _pointSlider.ValueChanged += OnPointValueChanged;

        // Two equal columns hold the overview and the row list. The slider sits in the auto-height
        // row under the overview.
        _content = new Grid {
            ColumnDefinitions = new ColumnDefinitionCollection {
                new ColumnDefinition { Width = GridLength.Star },
                new ColumnDefinition { Width = GridLength.Star },
            },
            RowDefinitions = new RowDefinitionCollection {
                new RowDefinition() {
                    Height = GridLength.Star
                },
                new RowDefinition() {
                    Height = GridLength.Auto
                }
            },
            ColumnSpacing = 20,
            Children = {
                _measurePointsView.Column(0).Row(0),
                _measurePointsList.Column(1).Row(0),
                _pointSlider.Column(0).Row(1),
            }
        };

        Content = _content;
        SetDimensions(gui);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets or sets the selected interface model associated with the measure points control.
    /// </summary>
    private InterfaceModel? SelectedInterface
    {
        get => _selectedInterface;
        set
        {
            // Compared by reference, so assigning the same instance again does not recompute the
            // range, while a different instance with equal contents does.
            if (!ReferenceEquals(value, _selectedInterface))
            {
                _selectedInterface = value;
                UpdateMeasuringRange();
            }
        }
    }

    /// <summary>
    /// Gets or sets the selected signal type model associated with the measure points control.
    /// </summary>
    private SignalTypeModel? SelectedSignalType
    {
        get => _selectedSignalType;
        set
        {
            // Same reference rule as SelectedInterface. Each real change recomputes the range and
            // the limits of all points.
            if (!ReferenceEquals(value, _selectedSignalType))
            {
                _selectedSignalType = value;
                UpdateMeasuringRange();
            }
        }
    }

    /// <summary>
    /// Gets or sets the selected measure point. The setter notifies observers of property changes.
    /// </summary>
    public MeasurePoint? SelectedMeasurePoint
    {
        get => _selectedMeasurePoint;
        set
        {
            // The slider handler reads this property to decide which point it writes. Null means
            // slider moves change nothing.
            if (value != _selectedMeasurePoint)
            {
                _selectedMeasurePoint = value;
                OnPropertyChanged(nameof(SelectedMeasurePoint));
            }
        }
    }

    /// <summary>
    /// Gets or sets the calibration block associated with the measure points control.
    /// </summary>
    public CalibrationBlockModel? CalibrationBlock
    {
        get => (CalibrationBlockModel?)GetValue(CalibrationBlockProperty);
        set => SetValue(CalibrationBlockProperty, value);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Releases the resources used by the MeasurePointsControl.
    /// </summary>
    /// <param name="disposing">
    /// A value indicating whether the method is called from the Dispose method (true) or from the finalizer (false).
    /// </param>
    protected override void Dispose(Boolean disposing)
    {
        // Repeated calls return here, so handlers are removed and parameters reset only once.
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Managed resources
            if (InterfaceParameter is not null)
            {
                // Handlers are removed before ResetToDefaults below. Otherwise resetting the
                // parameters would call back into UpdateSelectedInterface and
                // UpdateSelectedSignalType on a control being torn down.
                InterfaceParameter.PropertyChanged -= OnInterfaceParameterChanged;
            }

            if (SignalTypeParameter is not null)
            {
                SignalTypeParameter.PropertyChanged -= OnSignalTypeParameterChanged;
            }

            // The row templates are detached from the collection before the collection itself is
            // disposed.
            _measurePointsList.SelectionChanged -= OnPointSelectionChanged;
            _measurePointsList.ItemsSource = null;
            _pointSlider.ValueChanged -= OnPointValueChanged;

            _measurePoints.Dispose();

            InterfaceParameter?.ResetToDefaults();
            InterfaceParameter = null;

            SignalTypeParameter?.ResetToDefaults();
            SignalTypeParameter = null;

            ClearValue(CalibrationBlockProperty);
            Device = null; // Do not delete or empty the memory object here because it is part of the Device object and is managed by the Device object.
        }

        // No unmanaged resources
        // If unmanaged resources were present, they would be released here.
        _disposed = true;

        // Calling the Dispose method in the base class
        base.Dispose(disposing);
    }

    /// <summary>
    /// The OnBindingContextChanged.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
    }

    /// <summary>
    /// Updates the measuring range for all points
    /// </summary>
    private void UpdateMeasuringRange()
    {
        // With no interface, Minimal and Maximal keep their last values, and
        // UpdateAllMeasurePoints changes no point.
        if (SelectedInterface is not null)
        {
            switch (SelectedInterface.SignalFlow)
            {
                case InterfaceModel.SignalFlowDirections.Input:

                    // If the configuration block cannot be found, the previous range is kept.
                    if (CalibrationBlock.Device is not null
                        && CalibrationBlock.Device.Context is not null
                        && CalibrationBlock.Device.Context.Blocks.TryGet<ConfigurationBlockModel>(FunctionBlockAliases.Configuration, out ConfigurationBlockModel? configurationBlockModel))
                    {
                        // Without a signal type, the limits are looked up with the enum value 0.
                        InterfaceModel.SignalTypes type = SelectedSignalType is not null ? SelectedSignalType.Type : 0;
                        Minimal = SelectedInterface is not null ? configurationBlockModel.GetMinimalValue(SelectedInterface.Id, type) : 0;
                        Maximal = SelectedInterface is not null ? configurationBlockModel.GetMaximalValue(SelectedInterface.Id, type) : 0;
                    }
                    break;

                case InterfaceModel.SignalFlowDirections.Output:

                    if (CalibrationBlock.Parameters.TryGet(Aliases.SolIMin, out ParameterModel? minimumOutAParameter)
                        && CalibrationBlock.Parameters.TryGet(Aliases.SolIMax, out ParameterModel? maximumOutAParameter))
                    {
                        Minimal = Convert.ToDouble((String)minimumOutAParameter.Value);
                        Maximal = Convert.ToDouble((String)maximumOutAParameter.Value);
                    }
                    break;
            }
        }

        // Runs on every path, so the point limits are refreshed after each interface or signal
        // type change.
        UpdateAllMeasurePoints();
    }

    /// <summary>
    /// Handles the SelectionChanged event of the points list box.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    private void OnPointSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The point is selected before the slider value is set. The ValueChanged raised by that
        // assignment then writes to the new point and recomputes its target from the current
        // range.
        if (e.CurrentSelection.FirstOrDefault() is MeasurePoint selectedPoint)
        {
            SelectedMeasurePoint = selectedPoint;
            _pointSlider.Value = selectedPoint.Percent;
            _pointSlider.IsVisible = true;
        }
        else
        {
            _pointSlider.IsVisible = false;
            SelectedMeasurePoint = null;
        }
    }

    /// <summary>
    /// Handles the ValueChanged event of the point slider.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="args">The event data.</param>
    private void OnPointValueChanged(Object sender, ValueChangedEventArgs args)
    {
        // Calculate Mid-Range Value when slider is moved
        if (SelectedMeasurePoint is not null
            && args.NewValue % 1 == 0)
        {
            // Only whole slider values are applied, and fractional positions during dragging are
            // skipped. The value lies in 0..100, so the UInt32 cast cannot overflow.
            SelectedMeasurePoint.Percent = (UInt32)args.NewValue;

            // The percent is kept even when the point has no target parameter to recalculate.
            if (SelectedMeasurePoint.TargetValue is not ParameterModel value)
            {
                return;
            }

            // Uses the range last computed by UpdateMeasuringRange. A stale range gives a stale
            // target.
            value.Value = CalcMeasurePointValue(Minimal, Maximal, args.NewValue);
        }
    }

    /// <summary>
    /// Calculates the value of a measure point based on the minimum, maximum, and percent values.
    /// </summary>
    /// <param name="min">The minimum value.</param>
    /// <param name="max">The maximum value.</param>
    /// <param name="percent">The percent value.</param>
    /// <returns>The calculated value of the measure point.</returns>
    public static String CalcMeasurePointValue(Double min, Double max, Double percent)
    {
        // Linear interpolation. For example, min 4, max 20 and percent 25 give 4 + 0.25 × 16 = 8.
        // A percent outside 0..100 extrapolates past the range, and ToString formats with the
        // current culture.
        return (min + (percent / 100d) * (max - min)).ToString();
    }

    /// <summary>
    /// Applies the current measuring range and value type to all measure points.
    /// </summary>
    private void UpdateAllMeasurePoints()
    {
        foreach (MeasurePoint measurePoint in _measurePoints)
        {
            if (SelectedInterface is not null)
            {
                // For input interfaces the actual value is limited, and for output interfaces the
                // target value. Other directions leave the point untouched.
                ParameterModel? parameter = SelectedInterface.SignalFlow switch {
                    InterfaceModel.SignalFlowDirections.Input => measurePoint.ActualValue,
                    InterfaceModel.SignalFlowDirections.Output => measurePoint.TargetValue,
                    _ => null
                };
                // Output targets are always typed Int16. Input values take the signal type's value
                // type, or NotSet when there is no signal type.
                ValueModelBase.Types type = SelectedInterface.SignalFlow switch {
                    InterfaceModel.SignalFlowDirections.Input => SelectedSignalType is not null ? SelectedSignalType.ValueType : ValueModelBase.Types.Undefined,
                    InterfaceModel.SignalFlowDirections.Output => ValueModelBase.Types.Int16,
                    _ => ValueModelBase.Types.Undefined
                };

                if (parameter is not null)
                {
                    parameter.MinimalValue = Minimal;
                    parameter.MaximalValue = Maximal;
                    parameter.Type = type;
                }
            }
        }
    }

    /// <summary>
    /// Handles the CalibrationBlockPropertyChanged event.
    /// </summary>
    /// <param name="bindable">The bindable object.</param>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    private static void CalibrationBlockPropertyChanged(BindableObject bindable, Object oldValue, Object newValue)
    {
        if (bindable is MeasurePointsControl owner)
        {
            if (owner.InterfaceParameter is not null)
            {
                owner.InterfaceParameter.PropertyChanged -= owner.OnInterfaceParameterChanged;
            }

            if (owner.SignalTypeParameter is not null)
            {
                owner.SignalTypeParameter.PropertyChanged -= owner.OnSignalTypeParameterChanged;
            }
        }

        if (bindable is MeasurePointsControl control
            && newValue is CalibrationBlockModel configuration)
        {
            // The out argument writes directly into the control's field. The interface is resolved
            // before the signal type, so the first range update runs with the previous signal
            // type, and a second update follows when the signal type is set.
            if (configuration.VirtualParameters.TryGet(
                Aliases.InterfaceId,
                out control.InterfaceParameter
            ))
            {
                control
                    .InterfaceParameter
                    .PropertyChanged += control.OnInterfaceParameterChanged;
                // Resolved once here, because the handler only reacts to later changes of Value.
                control.UpdateSelectedInterface();
            }

            if (configuration.VirtualParameters.TryGet(
                Aliases.SignalType,
                out control.SignalTypeParameter
            ))
            {
                control
                    .SignalTypeParameter
                    .PropertyChanged += control.OnSignalTypeParameterChanged;
                control.UpdateSelectedSignalType();
            }
        }
    }

    /// <summary>
    /// Updates the selected interface model based on the interface parameter value.
    /// </summary>
    private void UpdateSelectedInterface()
    {
        // Any missing link in the chain, or an id with no matching interface, clears the
        // selection.
        if (InterfaceParameter is not null
            && CalibrationBlock.Device is not null
            && CalibrationBlock.Device.Context is not null
            && CalibrationBlock.Device.Context.Interfaces.TryGet(InterfaceParameter.Value.ToUint(), out InterfaceModel? interfaceModel))
        {
            SelectedInterface = interfaceModel;
        }
        else
        {
            SelectedInterface = null;
        }
    }

    /// <summary>
    /// Updates the selected signal type model based on the signal type parameter value.
    /// </summary>
    private void UpdateSelectedSignalType()
    {
        // As for the interface, any missing link or unknown value clears the signal type.
        if (SignalTypeParameter is not null
            && CalibrationBlock.Device is not null
            && CalibrationBlock.Device.Context is not null
            && CalibrationBlock.Device.Context.SignalTypes is not null
            && CalibrationBlock.Device.Context.SignalTypes.TryGet(SignalTypeParameter.Value, out SignalTypeModel? signalTypeModel))
        {
            SelectedSignalType = signalTypeModel;
        }
        else
        {
            SelectedSignalType = null;
        }
    }

    /// <summary>
    /// Handles the PropertyChanged event for the SignalTypeParameter.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    private void OnSignalTypeParameterChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only changes of Value trigger a new lookup. Other property notifications are ignored.
        if (e.PropertyName == nameof(ParameterModel.Value))
        {
            UpdateSelectedSignalType();
        }
    }

    /// <summary>
    /// Handles the PropertyChanged event for the InterfaceParameter.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The event data.</param>
    private void OnInterfaceParameterChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ParameterModel.Value))
        {
            UpdateSelectedInterface();
        }
    }

    #endregion

    /// <summary>
    /// Defines the <see cref="ItemTemplate" />
    /// </summary>
    public class ItemTemplate
        : BorderControl
    {
        #region Fields

        private readonly Grid _grid;
        private readonly Label _id;
        private readonly NumericInputControl _targetValueEntry;
        private readonly NumericInputControl _actualValueEntry;
        private readonly Label _percent;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemTemplate"/> class.
        /// </summary>
        public ItemTemplate()
        {
            _id = new Label {
                FontFamily = "RobotoRegular",
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center,
            };

            _percent = new Label {
                FontFamily = "RobotoRegular",
                FontSize = 12,
                VerticalOptions = LayoutOptions.Center,
            };

            // Both entries start without a parameter. The parameter is attached from the bound
            // point in OnBindingContextChanged.
            _actualValueEntry = new NumericInputControl(new GuiNumericInputModel { Width = 2 });

            _targetValueEntry = new NumericInputControl(new GuiNumericInputModel { Width = 2 });

            _grid = new Grid {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto },
                },
                RowDefinitions = new RowDefinitionCollection
                {
                    new RowDefinition {
                        Height = GridLength.Auto
                    },
                },
                ColumnSpacing = 10,
                Children = {
                        _id.Column(0),
                        _actualValueEntry.Column(1),
                        _targetValueEntry.Column(2),
                        _percent.Column(3),
                    }
            };

            Content = _grid;
            Padding = 5;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The OnBindingContextChanged.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            // Each row gets its point through BindingContext. The id is copied once, while the
            // percent is bound and follows slider changes.
            if (BindingContext is MeasurePoint measurePoint)
            {
                _id.Text = measurePoint.Id.ToString();
                _percent.SetBinding(Label.TextProperty, static (MeasurePoint mp) => mp.Percent);

                if (measurePoint.ActualValue is ParameterModel actualValueParameter)
                {
                    _actualValueEntry.Parameter = actualValueParameter;
                }

                if (measurePoint.TargetValue is ParameterModel targetValueParameter)
                {
                    _targetValueEntry.Parameter = targetValueParameter;
                }
            }

            // The base call comes after the children are set up from the new point.
            base.OnBindingContextChanged();
        }

        #endregion
    }
}
