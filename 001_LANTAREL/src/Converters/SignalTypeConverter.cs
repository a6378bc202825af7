/*
 * Converts a Value holding a signal-type name into a localized unit label. The
 * GuiLabelSignalTypeModel.Versions parameter selects the long or short form. Unparsable input, a
 * wrong parameter or a non-string target yields null.
 */
using System.Globalization;
using GARRIRIA.Models.Factory;
using static GARRIRIA.Models.Factory.InterfaceModel;
using GARRIRIA.Models.Gui;

namespace LANTAREL.Converters;

internal class SignalTypeConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        // Enum.TryParse is case-sensitive here and also accepts numeric strings. For example,
        // "Voltage" parses but "voltage" does not, so that value gets null. A number that matches
        // no listed member reaches the default branch.
        if (value is Value signalValue && Enum.TryParse((string)signalValue, out SignalTypes type) && (parameter is GuiLabelSignalTypeModel.Versions version)) {

            // Only string targets receive text; any other target type falls through to null.
            if (targetType == typeof(string)) {
                switch (type) {
                    case SignalTypes.Voltage:
                        return version == GuiLabelSignalTypeModel.Versions.Long ? AppResources.voltage_long : AppResources.voltage_short;
                    case SignalTypes.Current:
                        return version == GuiLabelSignalTypeModel.Versions.Long ? AppResources.current_long : AppResources.current_short;
                    // Unlisted types show "-".
                    default:
                        return "-";
                }
            }
        }
        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
