/*
 * Holds the ActionModel entries of one owner and drives them. Callers attach handlers by action
 * function with PrepareCallbacks, pass context into every action's logic with CompleteLogics, and
 * then run actions by function with InvokeCallbacks, or run all RunOnInit actions at once.
 * DoComparison is static and evaluates a single LogicModel against its trigger source without
 * needing a controller. Derived classes decide through Append how incoming actions are added, and
 * Dispose disposes every held action and empties the list.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using GARRIRIA.Models.Gui.Base;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace GARRIRIA.Models.Factory.Base;

public abstract class ActionsControllerBase : ObservableObject, IDisposable
{
    public delegate void ActionCallback(ActionModel action);

    #region Attributes

    private           bool           _disposed;
    /// <summary>
    /// Stored for derived classes; nothing in this class reads it.
    /// </summary>
    protected readonly object         _parent;
    protected readonly ActionsCollection _actions;

    #endregion

    #region Constructors

    public ActionsControllerBase(ActionsCollection actions, object parent)
    {
        _actions = [];
        _parent = parent;

        // Append is called from this constructor, so it runs before the derived constructor body;
        // an override must not depend on state that body sets.
        Append(actions);
    }

    ~ActionsControllerBase()
    {
        Dispose(false);
    }

    #endregion

    #region Methods

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeat calls do nothing; actions are disposed and cleared only on an explicit Dispose, not
    /// from the finalizer.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if(_disposed)
        {
            return;
        }

        if(disposing)
        {
            foreach(ActionModel action in _actions)
            {
                action.Dispose();
            }

            _actions.Clear();
        }

        _disposed = true;
    }

    /// <summary>
    /// Gives every action's logic the same channel id along with the optional block id, parameter
    /// id and device; null ids are passed on unchanged.
    /// </summary>
    public void CompleteLogics(
        uint channelId,
        uint? functionBlockId = null,
        uint? parameterId     = null,
        DeviceModel? device   = null)
    {
        if(_actions is null)
        {
            return;
        }

        foreach(ActionModel action in _actions)
        {
            action.Logics.Complete(channelId, functionBlockId, parameterId, device);
        }
    }

    public abstract void Append(ActionsCollection actions);

    /// <summary>
    /// Sets callback on every action whose Function equals type, replacing any earlier one. Enum
    /// Equals also compares the enum type, so a value of another enum type never matches.
    /// </summary>
    public void PrepareCallbacks<TTypes>(
        TTypes type,
        ActionCallback callback)
        where TTypes : Enum
    {
        if(_actions is null)
        {
            return;
        }

        foreach(ActionModel action in _actions)
        {
            if(action.Function.Equals(type))
            {
                action.Callback = callback;
            }
        }
    }

    /// <summary>
    /// Returns the first match only; gives false and a null action when nothing matches.
    /// </summary>
    public bool TryGet<TTypes>(TTypes type, [NotNullWhen(true)] out ActionModel? action)
        where TTypes : Enum
    {
        action = _actions.FirstOrDefault(x => x.Function.Equals(type));

        return action is not null;
    }

    /// <summary>
    /// Runs only RunOnInit actions that already hold a callback, so PrepareCallbacks must come
    /// first.
    /// </summary>
    public void InvokeAllCallbacksWithRunOnInit()
    {
        foreach(ActionModel action in _actions)
        {
            if(action.Options.HasFlag(ActionOptions.RunOnInit) && action.Callback is not null)
            {
                action.Run();
            }
        }
    }

    public void InvokeCallbacks(ActionFunctions type)
    {
        if(_actions is null)
        {
            return;
        }

        foreach(ActionModel action in _actions)
        {
            if(action.Function == type)
            {
                action.Run();
            }
        }
    }

    /// <summary>
    /// Any case it cannot evaluate yields false: a missing trigger source, text that does not
    /// parse, or an unknown comparison. The numeric cases parse both sides as double with the
    /// current culture. For example, a trigger value of 4 against a value of "5" under IsSmaller
    /// gives true.
    /// </summary>
    public static bool DoComparison(LogicModel logic)
    {
        bool result = false;

        switch (logic.Comparison)
        {
            case LogicComparisons.IsEqual:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource .Value.ToString(), out double left) && 
                    double.TryParse((string?)logic.Value,                  out double right)
                )
                {
                    result = left == right;
                }
                break;
            
            case LogicComparisons.IsUnequal:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource.Value.ToString(), out left) && 
                    double.TryParse((string?)logic.Value,                 out right)
                )
                {
                    result = left != right;
                }
                break;

            case LogicComparisons.IsSmaller:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource .Value.ToString(), out left) && 
                    double.TryParse((string?)logic.Value,                  out right)
                )
                {
                    result = left < right;
                }
                break;

            case LogicComparisons.IsSmallerOrEqual:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource .Value.ToString(), out left) && 
                    double.TryParse((string?)logic.Value,                  out right)
                )
                {
                    result = left <= right;
                }
                break;

            case LogicComparisons.IsGreater:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource .Value.ToString(), out left) && 
                    double.TryParse((string?)logic.Value,                  out right)
                )
                {
                    result = left > right;
                }
                break;

            case LogicComparisons.IsGreaterOrEqual:
                if
                (
                    logic.TriggerSource is not null && 
                    double.TryParse(logic.TriggerSource .Value.ToString(), out left) && 
                    double.TryParse((string?)logic.Value,                  out right)
                )
                {
                    result = left >= right;
                }
                break;

            case LogicComparisons.HasFlag:
                if
                (
                    logic.TriggerSource is not null && 
                    uint.TryParse(logic.TriggerSource .Value.ToString(), out uint bitfieldLeft) &&
                    uint.TryParse((string?)logic.Value,                          out uint bitPositionRight)
                )
                {
                    // The logic value is a 1-based bit number. With trigger 6 (binary 110) and
                    // value "2", bit 1 is tested and the result is true. A value of 0 wraps to
                    // uint.MaxValue on decrement and fails the range check, as does anything above
                    // 32, so both give false.
                    if(--bitPositionRight < 32)
                    {
                        result = (bitfieldLeft & (1 << (int)bitPositionRight)) != 0;
                    }
                }
                break;

            case LogicComparisons.IsParameterAvailable:
                result = logic.TriggerSource is not null && logic.TriggerSource.IsAvailable;
                break;

            case LogicComparisons.IsParameterNotAvailable:
                result = logic.TriggerSource is null || !logic.TriggerSource.IsAvailable;
                break;

            case LogicComparisons.HasParameters:
                if
                (
                    logic.Device                                                                                 is not null &&
                    logic.Device.Context                                                                         is not null &&
                    logic.Device.Context.TryGet(logic, out BlockModelBase ? trigger)
                )
                {
                    // True only when the device context resolves a block for this logic and that
                    // block has at least one parameter.
                    result = trigger?.Parameters.Count > 0;
                }
                break;

            case LogicComparisons.ContainsSignalType:
                // The trigger value is taken as an interface id, and the logic value is parsed as
                // a signal type name, ignoring case.
                if
                (
                    logic.TriggerSource != null                                                                         &&
                    logic.Device        != null                                                                         &&
                    logic.Device.Context != null                                                                         &&
                    logic.Device.Context.Interfaces.TryGet(logic.TriggerSource.Value.ToUint(), out InterfaceModel interfaceModel)    &&
                    Enum.TryParse((string?)logic.Value, true, out InterfaceModel.SignalTypes localSignalType)
                )
                {
                    // HasFlag is true when every bit of the interface's signal type is present in
                    // the configured value, so an interface type of zero always matches.
                    result = localSignalType.HasFlag(interfaceModel.SignalType);
                }
                break;

            default:
                break;
        }

        return result;
    }

    public void PrepareBindings()
    {
        _actions.PrepareBindings(this);
    }

    #endregion
}
