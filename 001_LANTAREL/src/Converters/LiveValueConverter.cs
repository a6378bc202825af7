/*
 * Formats a Value as a number with a unit, for use in bindings. The bindable Type property picks
 * the unit, and Factor is the divisor applied to the raw number. A bool parameter chooses the
 * format: true gives whole numbers and false gives two decimals. Any other value or parameter
 * yields null.
 */
using System.Globalization;
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Factory.Base;
namespace LANTAREL.Converters;
internal class LiveValueConverter : BindableObject, IValueConverter {
    public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(ValueModelBase.Types), typeof(LiveValueConverter), ValueModelBase.Types.Undefined, BindingMode.OneWay, null, null, null, null, null);
    public ValueModelBase.Types Type { get => (ValueModelBase.Types)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }
    public static readonly BindableProperty FactorProperty = BindableProperty.Create(nameof(Factor), typeof(int), typeof(LiveValueConverter), 1, BindingMode.OneWay, null, null, null, null, null);
    public int Factor { get => (int)GetValue(FactorProperty); set => SetValue(FactorProperty, value); }
    /// <summary>
    /// Example: the string form "1234" with Type Voltage, Factor 100 and parameter false gives
    /// 12.34 followed by the voltage unit.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        double numericValue = 0;
        string signalUnit = string.Empty;
        string format =  "{0:0.000} {1}";
        if(value is Value && parameter is bool mf_parameter) {
            Value signalValue = (Value)value;
            format = mf_parameter ? "{0:0} {1}" : "{0:0.00} {1}";
            // Undefined or unlisted types leave the number at 0 and the unit empty, so the result
            // is "0 " or "0.00 ".
            switch(Type) {
                case ValueModelBase.Types.Voltage:
                    numericValue =System.Convert.ToDouble((string)signalValue)/Factor;
                    signalUnit = AppResources.voltage_short;
                    break;
                case ValueModelBase.Types.Current:
                    numericValue = System.Convert.ToDouble((string)signalValue) / Factor;
                    signalUnit = AppResources.current_short;
                    break;
                case ValueModelBase.Types.Percent:
                    numericValue = System.Convert.ToDouble((string)signalValue) / Factor;
                    signalUnit = AppResources.percent_short;
                    break;
                case ValueModelBase.Types.Temperature:
                    // Temperature is rounded to one decimal before formatting: a raw value of 2357
                    // with Factor 100 becomes 23.57, then 23.6, and prints as 23.60 with the
                    // two-decimal format.
                    numericValue =Math.Round( System.Convert.ToDouble((string)signalValue) / Factor, 1);
                    signalUnit = AppResources.celcius_short;
                    break;
            }
            return string.Format(format, numericValue, signalUnit); 
        }
        return null;
    }
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
