/*
 * Picks a glyph string for an alert severity. Error and Warning each have their own glyph, and any
 * other severity shares a default glyph. A value that is not a severity gets a separate glyph.
 */
using System.Globalization;
using GARRIRIA.Models.Factory;

namespace LANTAREL.Converters;

internal class SeverityToIconConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        if(value is AlertsCollection.Severities alert)
            return alert switch {
                AlertsCollection.Severities.Error => "\uF083",
                AlertsCollection.Severities.Warning => "\uF8B6",
                _ => "\uE5CA",
            };
        else
            return "\uE8FD";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
