using System.Globalization;

namespace LANTAREL.Converters;

/// <summary>
/// Scales between a device's raw integer and the number shown: the shown number is the raw one
/// divided by Factor, e.g. raw "1234" with Factor 100 shows "12.34". To a text target it gives the
/// number with as many decimals as Factor has tens; to a number target the number itself. Text that
/// is no number passes unchanged; ConvertBack gives the raw integer as text, or null for text that
/// is no number.
/// </summary>
internal class BelrofenConverter : BindableObject, IValueConverter {
    public static readonly BindableProperty FactorProperty = BindableProperty.Create(nameof(Factor), typeof(int), typeof(BelrofenConverter), 1);
    public int Factor { get => (int)GetValue(FactorProperty); set => SetValue(FactorProperty, value); }

    private int Divisor => Factor > 0 ? Factor : 1;

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) {
        var text = value is double number ? number.ToString(CultureInfo.InvariantCulture) : value?.ToString();
        if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var raw))
            return text;

        var shown = raw / Divisor;
        return targetType == typeof(string)
            ? shown.ToString("F" + (int)Math.Ceiling(Math.Log10(Divisor)), culture)
            : shown;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) {
        return decimal.TryParse(value?.ToString(), NumberStyles.Float, culture, out var shown)
            ? Math.Round(shown * Divisor, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture)
            : null;
    }
}
