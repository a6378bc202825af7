/*
 * Turns a firmware-update phase into a bool for bindings. The result is true only when the phase
 * appears in the list passed as truePhases. Every other case returns false.
 */
using System.Globalization;
using static GARRIRIA.Models.Factory.FirmwareUpdateProcess;

namespace LANTAREL.Converters;

internal class PhasesConverter : IValueConverter {
    /// <summary>
    /// When this list is null, no phase maps to true.
    /// </summary>
    private readonly List<Phases>? _truePhases;
    private readonly List<Phases>? _falsePhases;

    public PhasesConverter(List<Phases>? truePhases = null, List<Phases>? falsePhases = null) {
        _truePhases = truePhases;
        _falsePhases = falsePhases;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        // Null or non-Phases input returns false rather than throwing.
        if (value is not Phases currentPhase) return false;

        if (_truePhases?.Contains(currentPhase) == true) {
            return true;
        }

        // If falsePhases is explicitly provided, use it
        if (_falsePhases != null) {
            return _falsePhases.Contains(currentPhase) ? false : false;
        }

        return false;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
