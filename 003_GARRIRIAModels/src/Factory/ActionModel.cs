/*
 * Binds an action's logics to values in their device's context and runs the action's callback when
 * a triggering value changes. The owner builds the action with a controller and optional callback,
 * fills Logics, then calls PrepareBindings once. PrepareBindings resolves each logic to a live
 * value or an editor parameter, stores it as the logic's TriggerSource, and subscribes
 * OnValueChanged for Triggering logics. A change to "Value" then calls Run, which passes this
 * action to Callback. Dispose detaches those handlers, disposes the logics and drops the callback.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Exceptions;
using GARRIRIA.Models.Factory.Base;
using GARRIRIA.Models.Gui.Base;
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace GARRIRIA.Models.Factory;

public class ActionModel : ObservableObject, IDisposable
{
    /// <summary>
    /// Set when the first Dispose call finishes; any later call returns at once.
    /// </summary>
    private bool _disposed;
    /// <summary>
    /// Must be filled before PrepareBindings, which throws when it is empty; each logic gets its
    /// TriggerSource there and is disposed with this action.
    /// </summary>
    public LogicsCollection Logics { get; set; } = new LogicsCollection();

    public ActionModel(ActionsControllerBase Controller, ActionsControllerBase.ActionCallback? callback = null) 
        : base()
    {
        this.Controller = Controller;
        this.Callback = callback;
    }

    /// <summary>
    /// Runs only if Dispose was never called; the false path skips unsubscribing and disposing
    /// logics and just marks the object disposed.
    /// </summary>
    ~ActionModel() => Dispose(false);

    [JsonIgnore]
    public ActionsControllerBase Controller { get; set; }

    [JsonIgnore]
    public bool IsTriggering { get; set; }
    public ActionFunctions Function { get; set; }
    public ActionOptions Options { get; set; }
    public bool Debug { get; set; }

    /// <summary>
    /// Invoked by Run with this action as argument; set to null by Dispose, after which Run does
    /// nothing.
    /// </summary>
    public ActionsControllerBase.ActionCallback? Callback { get; set; }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    // Dispose(bool disposing) executes in two distinct scenarios.
    // If disposing equals true, the method has been called directly
    // or indirectly by a user's code. Managed and unmanaged resources
    // can be disposed.
    // If disposing equals false, the method has been called by the
    // runtime from inside the finalizer and you should not reference
    // other objects. Only unmanaged resources can be disposed.
    protected virtual void Dispose(bool disposing)
    {
        // Check to see if Dispose has already been called.
        if (_disposed)
            return;

        // Logics are unsubscribed and disposed only when Controller is non-null; only Triggering
        // logics were subscribed in PrepareBindings, so only they are detached.
        if (disposing)
        {
            // Dispose managed resources.
            if (Controller != null)
            {
                foreach (var logic in Logics)
                {
                    if (logic.TriggerSource != null && logic.Behave == LogicBehaviors.Triggering)
                    {
                        logic.TriggerSource.PropertyChanged -= this.OnValueChanged;
                    }

                    logic.Dispose();
                }
            }

            this.Callback = null;
        }
        _disposed = true;
    }

    /// <summary>
    /// Resolves each logic through its device's context and stores the result as TriggerSource;
    /// Triggering logics also subscribe OnValueChanged. A logic whose device has no context, or
    /// whose lookup fails, keeps its previous TriggerSource. Each call adds handlers again, so call
    /// it once per action.
    /// </summary>
    public void PrepareBindings(ActionsControllerBase controller)
    {
        if (Logics.Count > 0)
        {
            foreach (LogicModel logic in Logics)
            {
                if (Options.HasFlag(ActionOptions.AddressIsLiveValue))
                {
                    if (logic.Device?.Context != null
                        && logic.Device.Context.TryGet(logic, out var liveValue))
                    {
                        if (logic.Behave == LogicBehaviors.Triggering)
                        {
                            liveValue.PropertyChanged += OnValueChanged;
                        }

                        logic.TriggerSource = liveValue;
                    }
                }
                else
                {
                    // AddressIsVirtual widens the lookup to Virtual | Editor controls; otherwise
                    // only Editor controls are searched.
                    var options = (Options.HasFlag(ActionOptions.AddressIsVirtual))
                        ? GuiModelBase.ControlOptions.Virtual | GuiModelBase.ControlOptions.Editor
                        : GuiModelBase.ControlOptions.Editor;

                    if (logic.Device?.Context != null
                        && logic.Device.Context.TryGet(logic, options, out var parameter))
                    {
                        if (logic.Behave == LogicBehaviors.Triggering)
                        {
                            parameter.PropertyChanged += OnValueChanged;
                        }

                        logic.TriggerSource = parameter;
                    }
                }
            }
        }
        else
        {
            // An action with no logics has nothing to trigger it, so it is rejected with its
            // function name.
            throw new MissingTriggerAddressException(Function.ToString());
        }
    }

    private void OnValueChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Only changes to the Value property of a ValueModelBase fire the action; other property
        // notifications are ignored.
        if (sender is ValueModelBase parameter
            && e.PropertyName == "Value")
        {
            Run();
        }
    }

    public void Run()
    {
        Callback?.Invoke(this);
    }

    #region Overrides
    public string ToString() => Function.ToString();
    #endregion
}
