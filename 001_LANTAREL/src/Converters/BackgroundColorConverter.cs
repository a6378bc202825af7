/*
 * Works one way, for a colour binding. Convert hands the bound value through while WithBackground
 * is true, its default, and returns Colors.Transparent otherwise. It ignores target type,
 * parameter and culture, and ConvertBack throws.
 */
using System.Globalization;

namespace LANTAREL.Converters;

/// <summary>
/// Passes the background colour on while WithBackground is set, transparent otherwise.
/// </summary>
internal class BackgroundColorConverter : BindableObject, IValueConverter {
    /// <summary>
    /// Being bindable, the switch itself can be driven by a binding.
    /// </summary>
    public static readonly BindableProperty WithBackgroundProperty = BindableProperty.Create(nameof(WithBackground), typeof(bool), typeof(BackgroundColorConverter), true);
    public bool WithBackground { get => (bool)GetValue(WithBackgroundProperty); set => SetValue(WithBackgroundProperty, value); }

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) {
        return WithBackground ? value : Colors.Transparent;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
