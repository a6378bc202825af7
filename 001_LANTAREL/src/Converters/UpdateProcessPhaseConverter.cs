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
                Phases.Init => "\uF785",// (U+F785)
                Phases.BackupDevice => "\uF784",// (U+F784)
                Phases.StartIntoBootloaderMode => "\uF783",// (U+F783)
                Phases.RecoverDeliveryCondition => "\uF782",// (U+F782)
                Phases.RestoreSerialAndHardwareRevision => "\uF781",// (U+F781)
                Phases.FirmwareUpload => "\uF780",// (U+F780)
                Phases.RestoreInfoBackup => "\uF77F",// (U+F77F)
                Phases.RestoreParameters => "\uF77E",// (U+F77E)
                Phases.SaveInfo => "\uF77D",// (U+F77D)
                Phases.VerifyDeviceInfo => "\uF77C",// (U+F77C)
                Phases.Cleanup => "\uE5CA",// (U+E5CA)
                _ => "\uF785"// (U+F785)
            };
        }
        return "\uF785";// (U+F785)
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
