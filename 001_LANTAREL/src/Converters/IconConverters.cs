using System.Globalization;

namespace LANTAREL.Converters;

/// <summary>
/// The device's firmware mode as a glyph: the application, the bootloader, or not yet known.
/// </summary>
internal class DeviceModeToIconConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return value switch {
            DeviceModel.Modes.Belrofen => "\uE322",
            DeviceModel.Modes.Bootloader => "\uEF48",
            _ => "\uEB8B",
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// The session state as a glyph: ready, needing configuration or parameters, or unknown.
/// </summary>
internal class DeviceStateToIconConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return value switch {
            SessionState.Ok => "\uE5CA",
            SessionState.Unconfigured or SessionState.Unparameterized => "\uF083",
            SessionState.AuthenticationRequired or SessionState.Disconnected => "\uE950",
            _ => "\uEB8B",
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// The session state as the text of its tooltip.
/// </summary>
internal class DeviceStateToToolTipConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return value switch {
            SessionState.Ok => AppResources.session_state_ok,
            SessionState.Unconfigured => AppResources.session_state_unconfigured,
            SessionState.Unparameterized => AppResources.session_state_unparameterized,
            SessionState.Disconnected => AppResources.disconnected,
            _ => AppResources.undefined,
        };
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// The channel's enable live value as a glyph: "0" is off, any other number on.
/// </summary>
internal class ChannelEnableConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return value?.ToString() == "0" ? "\uE5CD" : "\uE5CA";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// The channel's alert bits as the counter glyph of their number (at most 9); none gives no text.
/// </summary>
internal class ChannelAlertsConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        var count = uint.TryParse(value?.ToString(), out var bits) ? System.Numerics.BitOperations.PopCount(bits) : 0;
        return count == 0 ? string.Empty : ((char)(0xF785 - Math.Min(count, 9))).ToString();
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// A bool as the first (true) or second (false) of the texts passed as parameter.
/// </summary>
internal class BoolToStringConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        var texts = parameter as IList<string>;
        return value is true ? texts?[0] ?? bool.TrueString : texts?[1] ?? bool.FalseString;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
