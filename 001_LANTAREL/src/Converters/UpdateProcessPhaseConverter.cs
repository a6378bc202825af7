using System.Globalization;
using static GARRIRIA.Models.Factory.FirmwareUpdateProcess;

namespace LANTAREL.Converters;

/// <summary>
/// Converter that maps UpdateProcess phases to their corresponding Material Symbols icons in the firmware update process.
/// </summary>
/// <remarks>
/// This converter is specifically designed to work with the UpdateProcess phases in the firmware update
/// process. It translates the phases into visual indicators using the Material Symbols icon set, which are displayed
/// in the progress tracking interface. If the input value is not a valid Phases value, the converter returns
/// the default "Waiting Connection" icon (U+F785) to maintain visual continuity.
/// </remarks>
internal class UpdateProcessPhaseConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        if(value is Phases phase) {
            // The glyphs step down one code point per phase, in the order the phases are listed.
            // An enum member not listed here shows the WaitingConnection glyph until it gets its
            // own entry.
            return phase switch {
                Phases.WaitingConnection => "\uF785",// (U+F785)
                Phases.Initializing => "\uF784",// (U+F784)
                Phases.BootHashCheck => "\uF783",// (U+F783)
                Phases.Prepare => "\uF782",// (U+F782)
                Phases.Erasing => "\uF781",// (U+F781)
                Phases.Writing => "\uF780",// (U+F780)
                Phases.WritingChecking => "\uF77F",// (U+F77F)
                Phases.ReadyToReset => "\uF77E",// (U+F77E)
                Phases.Cancelling => "\uF77D",// (U+F77D)
                _ => "\uF785"// (U+F785)
            };
        }
        return "\uF785";// (U+F785)
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
