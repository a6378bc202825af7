/*
 * Builds the on-screen controls of a device page from a tree of GUI models, and supplies the
 * shared behaviour of those controls. CreateControls walks a model collection and creates the
 * matching control for each model. It attaches the device object found at the model's address and
 * wires up a GuiActionsController. It then adds the control to the given layout and, inside a
 * Grid, assigns it a row or column. Each control binds its tooltip to its own ToolTip property,
 * fades its opacity when IsGhosting changes, and takes IsGhosting and IsVisible from its actions
 * controller. Dispose tears these links down in reverse.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using LANTAREL.Models.Messages;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui;
using GARRIRIA.Models.Gui.Base;
using Thickness = Microsoft.Maui.Thickness;
using Color = Microsoft.Maui.Graphics.Color;

namespace LANTAREL.Controls.Gui.Base;

/// <summary>
/// Base class for all Maui ContentViews that represent GUI elements in the BRIVEVIK application.
/// This class implements IDisposable to ensure proper cleanup of resources.
/// </summary>
internal abstract class GuiControlBase : ContentView, IDisposable
{
    /// <summary>
    /// Makes Dispose(bool) run its body only once; it is set at the end of both the explicit and
    /// the finalizer path, so a later call does nothing.
    /// </summary>
    private bool _disposed = false;
    /// <summary>
    /// Raster size in pixels used for positioning GUI elements in a grid-like layout.
    /// </summary>
    private protected const double _RASTER_SIZE = 40;
    
    /// <summary>
    /// Indicates whether the control is editable. If false, the operatinhg mode cannot be changed, and the user cannot modify this control.
    /// </summary>
    protected bool IsEditable;

    /// <summary>
    /// The model is only read for its Debug flag here. The tooltip binding uses this control as its
    /// source, so every ToolTip assignment, through OnPropertyChanged, pushes the text into the
    /// ToolTipProperties attached property.
    /// </summary>
    public GuiControlBase(GuiModelBase gui)
    {
        if (gui.Debug)
        {
            this.BackgroundColor = Color.FromRgba(255d, 255d, 255d, 0.05); // White background for debugging a little bit transparent
        }

        // Create binding for ToolTip
        this.Bind(ToolTipProperties.TextProperty,
            static (GuiControlBase gcb) => gcb.ToolTip,
            mode: BindingMode.OneWay,
            source: this);
    }

    /// <summary>
    /// Runs only if Dispose() was never called, because Dispose() suppresses finalization; passing
    /// false skips all managed cleanup and only sets the disposed flag.
    /// </summary>
    ~GuiControlBase()
    {
        Dispose(false);
    }


    /// <summary>
    /// Gets the command used to open the help for this control.
    /// </summary>
    private protected ICommand DoOpenHelpCommand
    {
        // Each read creates a new Command; the command parameter given by the view is passed
        // unchanged to DoOpenHelp as the help context id, and may be null.
        get
        {
            return new Command(DoOpenHelp);
        }
    }
    private string? _toolTip = null;
    public string? ToolTip
    {
        get
        {
            return this._toolTip;
        }
        set
        {
            this._toolTip = value;
            // The caller name resolves to "ToolTip", which is the path the constructor binding
            // listens to; the event is raised even when the same value is assigned again.
            this.OnPropertyChanged();
        }
    }

    #region IsGhosting
    /// <summary>
    /// Defaults to false, so a new control starts without a fade; the change callback drives the
    /// opacity animation, and BindableProperty only calls it when the stored value actually
    /// changes.
    /// </summary>
    public static readonly BindableProperty IsGhostingProperty =
        BindableProperty.Create(
            nameof(IsGhosting),
            typeof(bool),
            typeof(GuiControlBase),
            false,
            BindingMode.OneWay,
            null, IsGhostingPropertyChanged
            );

    /// <summary>
    ///     If the gui element is ghosted, it is not deleted; it will be hidden out of the gui.
    ///     Changes will be saved, nevertheless. For example for expert control related custom parameters.
    /// </summary>
    public bool IsGhosting
    {
        get { return (bool)GetValue(IsGhostingProperty); }
        set { SetValue(IsGhostingProperty, value); }
    }

    private static void IsGhostingPropertyChanged(BindableObject bindable,
    object oldValue,
    object? newValue)
    {
        // Ghosting fades from opacity 1 to 0.25 and unghosting from 0.25 back to 1, linearly over
        // 500 ms, so halfway through a fade-out (250 ms) the opacity is 1 - 0.75 × 0.5 = 0.625.
        // Each animation sets its start value first, whatever the current opacity is.
        if (bindable is ContentView control && newValue is bool)
        {
            bool newVal = (bool)newValue;
            if (newVal)
            {
                Animation drawer = new(
                    (double v) => control.Opacity = v,
                    start: 1,
                    end: 0.25);
                drawer.Commit(control, "FadeOut", length: 500, easing: Easing.Linear);
            }
            else
            {
                Animation drawer = new(
                    (double v) => control.Opacity = v,
                    start: 0.25,
                    end: 1);
                drawer.Commit(control, "FadeIn", length: 500, easing: Easing.Linear);
            }
        }
    }
    #endregion

    /// <summary>
    /// Gets or sets the actions controller for this control.
    /// Should be focused on Controlling UI layout and input elements behavior.
    /// </summary>
    public GuiActionsController? Actions
    {
        get
        {
            return this._actions;
        }
        set
        {
            // Only the reference is compared and stored; no property-change notification is
            // raised, so nothing bound to Actions is told about a new controller.
            if (value != this._actions)
            {
                this._actions = value;
            }
        }
    }
    private GuiActionsController? _actions = null;

    /// <summary>
    /// Dispose method to clean up resources.
    /// </summary>
    public void Dispose()
    {
        // Runs the managed cleanup, then removes this object from the finalizer queue because
        // there is nothing left for the finalizer to do.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Protected dispose method to be overridden by derived classes.
    /// </summary>
    /// <param name="disposing">Whether disposing is called from Dispose() or finalizer.</param>
    protected virtual void Dispose(bool disposing)
    {
        // Repeated calls, including a finalizer run after an explicit Dispose, return here
        // immediately.
        if (_disposed) return;

        if (disposing)
        {
            // Dispose managed resources
            if (this.Actions != null)
            {
                // The controller is disposed and dropped first. The three values cleared next are
                // the ones CreateControls and PrepareActions bind, and ClearValue returns each to
                // its default. They are cleared only when a controller existed.
                this.Actions.Dispose();
                this.Actions = null;
                this.ClearValue(IsGhostingProperty);
                this.ClearValue(IsEnabledProperty);
                this.ClearValue(IsVisibleProperty);
            }
            // The tooltip binding is set up in every constructor, so it is cleared whether or not
            // a controller was attached.
            this.ClearValue(ToolTipProperties.TextProperty);

            // Clear binding context
            this.BindingContext = null;

            // Remove from parent
            if (this.Parent is Microsoft.Maui.Controls.Layout layout)
            {
                // Detaches the control only when its parent is a Layout; with any other parent, or
                // none, the control stays where it is.
                layout.Remove(this);
            }

            // Disconnect handler
            this.Handler?.DisconnectHandler();
        }

        // Set even when disposing is false, so the finalizer path also marks the object as
        // disposed.
        _disposed = true;
    }

    /// <summary>
    /// Static because it needs no instance state. The request goes out on the default
    /// weak-reference messenger, so whichever navigation recipient is registered there opens the
    /// help. Without one, the message is simply not handled.
    /// </summary>
    private static void DoOpenHelp(object? helpContextId)
    {
        WeakReferenceMessenger.Default.Send(new NavigationControlMessage(
            NavigationControl.Commands.OpenHelp, helpContextId));
    }

    /// <summary>
    /// Calculates the raster size based on the number of steps in the grid.
    /// If steps not set, returns -1 to indicate 100% width in flexbox layout.
    /// </summary>
    /// <param name="steps">Number of steps in the grid.</param>
    /// <returns>Raster size in pixels or -1 for 100% width indication.</returns>
    public static double RasterSize(double steps, bool nullable = true, double zero = -1)
    {
        // Converts grid steps to pixels at 40 per step. For example, 3 gives 120 and 0.5 gives 20.
        // Zero or negative steps return the zero argument (-1 by default) when nullable is true,
        // or exactly one raster (40) when it is false.
        if (steps > 0)
        {
            return steps * _RASTER_SIZE;
        }
        else
        {
            if (nullable) return zero;
            return _RASTER_SIZE;
        }
    }

    public static Thickness CreateRasterThickness(List<double> steps)
    {
        // A null or empty list gives no spacing. Otherwise the first four entries become left,
        // top, right and bottom in that order, so the list must have at least four entries. For
        // example, [1, 1, 2, 1] gives 40, 40, 80, 40.
        if (steps == null || steps.Count == 0)
        {
            return new Thickness(0, 0, 0, 0);
        }
        else
        {
            return new Thickness(
                RasterSize(steps[0]),
                RasterSize(steps[1]),
                RasterSize(steps[2]),
                RasterSize(steps[3])
                );
        }
    }

    /// <summary>
    /// Does nothing without a controller. It binds ghosting and visibility one way from the
    /// controller, then runs the callbacks marked to run on init, so their first results reach
    /// properties that are already bound. CreateControls calls it after the controller's
    /// PrepareBindings, and overrides can extend it.
    /// </summary>
    protected virtual void PrepareActions()
    {
        if (this.Actions != null)
        {
            this.Bind(IsGhostingProperty,
            static (GuiActionsController ac) => ac.IsGhosting,
            mode: BindingMode.OneWay,
            source: Actions);

            this.Bind(ContentView.IsVisibleProperty,
            static (GuiActionsController ac) => ac.IsVisible,
            mode: BindingMode.OneWay,
            source: Actions);

            this.Actions.InvokeAllCallbacksWithRunOnInit();
        }
    }

    /// <summary>
    /// Empty hook that derived controls can override; nothing in this class calls it.
    /// </summary>
    internal virtual void PrepareEvents()
    {
    }

    /// <summary>
    /// Width and height use RasterSize with its defaults, so a non-positive step count yields -1,
    /// which MAUI treats as no explicit size request. Margins and Paddings each need either zero or
    /// at least four entries.
    /// </summary>
    public void SetDimensions(IGuiDimensions dimensions)
    {
        this.WidthRequest = GuiControlBase.RasterSize(dimensions.Width);
        this.HeightRequest = GuiControlBase.RasterSize(dimensions.Height);
        this.Margin = GuiControlBase.CreateRasterThickness(dimensions.Margins);
        this.Padding = GuiControlBase.CreateRasterThickness(dimensions.Paddings);
    }

    /// <summary>
    /// Returns the undefined resource text when the id is null, when the lookup in
    /// AppResources.Culture returns null or an empty string, or when the resource lookup throws;
    /// any exception is swallowed.
    /// </summary>
    public static string GetLabelFromRessource(string? id)
    {
        string label = AppResources.undefined;
        if (id != null)
        {
            // Try to get string; if not found, catch exception
            try
            {
                string? value = AppResources.ResourceManager.GetString(id, AppResources.Culture);
                if (!string.IsNullOrEmpty(value))
                {
                    label = value;
                }
            }
            catch
            {
                ;
            }
        }

        return label;
    }

    /// <summary>
    /// Creates Maui GUI controls based on the model list.
    /// </summary>
    public static void CreateControls(Layout layout, GuiModelBase.CallbackOptions callbackOptions,
    GuisCollection children,
    GARRIRIA.Models.Factory.DeviceModel device)
    {
        // Position index for Grid layouts; it counts only the controls that actually get placed in
        // a grid cell, and is used as a column index for horizontal layouts and a row index for
        // vertical ones.
        int rowCount = 0;
        foreach (GuiModelBase model in children)
        {
            // Stays null when no model type matches; the fallback branch then adds its placeholder
            // directly, and the steps after the chain are skipped for this model.
            GuiControlBase? control = null;
            #region Categories
            // Categories
            // --- Flex containers ---
            if (model is GuiColumnModel gCol)
            {
                // Container models receive the device as well, unlike several leaf controls, so
                // they have access to the device context themselves.
                control = new ColumnControl(gCol, device);
            }
            else if (model is GuiRowModel gRow)
            {
                control = new RowControl(gRow, device);
            }
            else if (model is GuiFlexboxModel gFlexbox)
            {
                control = new FlexboxControl(gFlexbox, device);
            }

            // --- Standard elements ---
            else if (model is GuiFunctionBlockModel gFunctionBlock)
            {
                // The function block is found in two steps: the channel by ChannelId, then the
                // block inside that channel by FunctionBlockId. If the context, the address or
                // either key is missing, the control is added without a FunctionBlock.
                control = new FunctionBlockControl(gFunctionBlock);
                if (device.Context != null &&
                gFunctionBlock.Address != null &&
                device.Context.Channels.TryGetValue(gFunctionBlock.Address.ChannelId, out var channel) &&
                channel.FunctionBlocks.TryGetValue(gFunctionBlock.Address.FunctionBlockId, out var functionBlock))
                {
                    if (control is FunctionBlockControl fbControl)
                    {
                        fbControl.FunctionBlock = functionBlock;
                    }
                }
            }
            else if (model is GuiSpacerModel gSpacer)
            {
                control = new SpacerControl(gSpacer);
            }

            // --- Output elements ---
            else if (model is GuiLabelModel gLabel)
            {
                control = new LabelControl(gLabel);
            }
            else if (model is GuiLiveValueModel gLv)
            {
                control = new LabelLiveValueControl(gLv, device);
                // Live values are looked up by address alone, without model options; a failed
                // lookup leaves LiveValue unset.
                if (device.Context != null && gLv.Address != null && device.Context.TryGet(gLv.Address, out GARRIRIA.Models.Factory.LiveValueModel? liveValue))
                {
                    if (control is LabelLiveValueControl lv)
                    {
                        lv.LiveValue = liveValue;
                    }
                }
            }
            else if (model is GuiLabelInterfaceModel gControlInterfaceLabel)
            {
                control = new LabelInterfaceControl(gControlInterfaceLabel, device);
                // Parameter-bound elements look up their ParameterModel by address plus model
                // options. As in every branch below, a failed lookup is silent and the control is
                // added without a Parameter.
                if (device.Context != null && gControlInterfaceLabel.Address != null &&
                device.Context.TryGet(gControlInterfaceLabel.Address, gControlInterfaceLabel.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is LabelInterfaceControl label)
                    {
                        label.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiDifferencerModel gDifferencer)
            {
                control = new DifferencerControl(gDifferencer);
            }

            // --- Parameter elements ---
            else if (model is GuiLabelSignalTypeModel gSignalTypeLabel)
            {
                control = new LabelSignalTypeControl(gSignalTypeLabel);
                if (device.Context != null && gSignalTypeLabel.Address != null && device.Context.TryGet(gSignalTypeLabel.Address, gSignalTypeLabel.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is LabelSignalTypeControl label)
                    {
                        label.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiTextInputModel gTextInput)
            {
                control = new TextInputControl(gTextInput);
                if (device.Context != null && gTextInput.Address != null && device.Context.TryGet(gTextInput.Address, gTextInput.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is TextInputControl textInput)
                    {
                        textInput.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiNumericInputModel gNumericInput)
            {
                control = new NumericInputControl(gNumericInput);
                if (device.Context != null && gNumericInput.Address != null && device.Context.TryGet(gNumericInput.Address, gNumericInput.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is NumericInputControl numInput)
                    {
                        numInput.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiSelectSignalTypeModel gSelectSignalType)
            {
                control = new SelectSignalTypeControl(gSelectSignalType, device);
                if (device.Context != null && gSelectSignalType.Address != null && device.Context.TryGet(gSelectSignalType.Address, gSelectSignalType.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectSignalTypeControl select)
                    {
                        select.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiSelectInterfaceModel gSelectInterface)
            {
                control = new SelectInterfaceControl(gSelectInterface, device);
                if (device.Context != null && gSelectInterface.Address != null && device.Context.TryGet(gSelectInterface.Address, gSelectInterface.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectInterfaceControl select)
                    {
                        select.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiSelectSetPointFunctionModel gSelectSetPointFunction)
            {
                control = new SelectSetPointFunctionControl(gSelectSetPointFunction, device);
                if (device.Context != null && gSelectSetPointFunction.Address != null && device.Context.TryGet(gSelectSetPointFunction.Address, gSelectSetPointFunction.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectSetPointFunctionControl select)
                    {
                        select.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiSelectFrequencyModel gSelectFrequency)
            {
                control = new SelectFrequencyControl(gSelectFrequency, device);
                if (device.Context != null && gSelectFrequency.Address != null && device.Context.TryGet(gSelectFrequency.Address, gSelectFrequency.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectFrequencyControl select)
                    {
                        select.Parameter = parameter;
                    }
                }
            }
            else if (model is GuiSwitchModel gSwitch)
            {
                control = new SwitchControl(gSwitch);
                if (device.Context != null && gSwitch.Address != null && device.Context.TryGet(gSwitch.Address, gSwitch.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SwitchControl sw)
                    {
                        sw.Parameter = parameter;
                    }
                }
            }

            // --- Sections and dependent elements ---
            else if (model is GuiFieldsetModel gFieldset)
            {
                control = new FieldsetControl(gFieldset, device);
            }

            // --- Misc Controls ---
            else if (model is GuiTemperatureDiagramModel gTemperatureDiagram)
            {
                control = new TemperatureDiagramControl(gTemperatureDiagram);
                if (device.Context != null && gTemperatureDiagram.Address != null && device.Context.TryGet(gTemperatureDiagram.Address, gTemperatureDiagram.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is TemperatureDiagramControl td)
                    {
                        td.Parameter = parameter;
                    }
                }
            }
            else if ((model is GuiSelectChannelEnableModel gSelectChannelEnable))
            {
                control = new SelectChannelEnableControl(gSelectChannelEnable, device);
                if (device.Context != null && gSelectChannelEnable.Address != null && device.Context.TryGet(gSelectChannelEnable.Address, gSelectChannelEnable.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectChannelEnableControl sce)
                    {
                        sce.Parameter = parameter;
                    }
                }
            }
            else if ((model is GuiAlertsModel gAlerts))
            {
                control = new AlertsListControl(gAlerts, device);
            }
            else if ((model is GuiSelectApplicationModel gSelectApplication))
            {
                control = new SelectApplicationControl(gSelectApplication, device);
                if (device.Context != null && gSelectApplication.Address != null && device.Context.TryGet(gSelectApplication.Address, gSelectApplication.Options, out GARRIRIA.Models.Factory.ParameterModel? parameter))
                {
                    if (control is SelectApplicationControl sa)
                    {
                        sa.Parameter = parameter;
                    }
                }
            }
            else if ((model is GuiResetAlertsModel gResetAlerts))
            {
                control = new ResetAlertsControl(gResetAlerts, device);
            }
            else if ((model is GuiRestoreFactoryParametersModel gRestoreParameters))
            {
                control = new RestoreFactoryParametersControl(gRestoreParameters, device);
            }
            else if ((model is GuiMeasurePointsModel gMeasurePoints))
            {
                control = new MeasurePointsControl(gMeasurePoints, device);
                // This lookup yields a calibration block rather than a parameter, and uses the
                // address only.
                if (device.Context != null && gMeasurePoints.Address != null && device.Context.TryGet(gMeasurePoints.Address, out GARRIRIA.Models.Factory.CalibrationBlockModel? calibrationBlock))
                {
                    if (control is MeasurePointsControl mp)
                    {
                        mp.CalibrationBlock = calibrationBlock;
                    }
                }
            }
            // --- Fallback ---
            else
            {
                // The placeholder names the unhandled model type. It is a plain ContentView, so it
                // gets no actions or grid position and does not advance rowCount.
                var c = new ContentView { Content = new Label().Text($"No Control available for {model.Type}!") };
                layout.Children.Add(c);
            }
            #endregion

            // Enrich the control with actions if it is not null
            if (control is not null && device.Context != null)
            {
                // Order matters: the controller is assigned before CompleteLogics and
                // PrepareBindings run on it, and PrepareActions comes last because it binds to
                // Actions and fires the init callbacks. Only MissingTriggerAddressException is
                // caught. It is logged and the control is still added, possibly with a partly
                // prepared controller; any other exception leaves CreateControls.
                try
                {
                    control.Actions = new GuiActionsController(model.Actions, control);
                    control.Actions?.CompleteLogics(device.Context.SelectedChannelId, device: device);
                    control.Actions?.PrepareBindings();
                    control.PrepareActions();
                }
                catch (MissingTriggerAddressException ex)
                {
                    device.FactoryService.Logger.LogError(ex.Message);
                }

                // IsEditable is false unless a derived control sets it. Only editable controls
                // follow the device context's IsEditable flag, through a one-way binding to
                // IsEnabled.
                if (control.IsEditable)
                {
                    control.Bind(ContentView.IsEnabledProperty,
                    static (GARRIRIA.Models.Factory.DeviceContextModel dc) => dc.IsEditable,
                    mode: BindingMode.OneWay,
                    source: device.Context);
                }

                layout.Children.Add(control);
            }
            else if (control is not null)
            {
                // Without a device context there is no controller and no editability binding; the
                // control is added as it is.
                layout.Children.Add(control);
            }
            // The last grid child is the control just added. Horizontal uses rowCount as the
            // column. Vertical centers the grid, appends one Auto row per control and uses
            // rowCount as the row: three controls give three Auto rows at indices 0, 1 and 2. Any
            // other option places nothing but still advances the counter.
            if (control is not null &&
            layout is Microsoft.Maui.Controls.Grid grid &&
            (grid.Children.Last() is ContentView))
            {
                switch (callbackOptions)
                {
                    case GuiModelBase.CallbackOptions.Horizontal:
                        control.Column(rowCount);
                        break;
                    case GuiModelBase.CallbackOptions.Vertical:
                        grid.VerticalOptions = LayoutOptions.Center;
                        grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                        control.Row(rowCount);
                        break;
                }
                rowCount++;
            }
        }
    }
}
