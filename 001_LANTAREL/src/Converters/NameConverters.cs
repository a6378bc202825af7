using System.Globalization;
using LANTAREL.Controls.Gui.Base;

namespace LANTAREL.Converters;

/// <summary>
/// An interface as its localized name with its number, e.g. "Analog input 2".
/// </summary>
internal class InterfaceNameConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return value is InterfaceModel @interface
            ? $"{GuiControlBase.GetLabelFromRessource(@interface.NameResourceId)} {@interface.NameIndexAddition}"
            : AppResources.unassigned;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// A channel's name parameter as its name; an empty name gives the numbered channel name for the
/// channel id passed as parameter.
/// </summary>
internal class ChannelNameConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        var name = value?.ToString();
        return string.IsNullOrEmpty(name) ? $"{AppResources.functionblock_channel} {parameter}" : name;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// A block as its localized name.
/// </summary>
internal class FunctionBlockNameConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        return GuiControlBase.GetLabelFromRessource((value as BlockModelBase)?.NameResourceId);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}

/// <summary>
/// A device as the name it reports, else its device type, else its serial.
/// </summary>
internal class DeviceToTextConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
        if (value is not DeviceModel device)
            return AppResources.undefined;
        return !string.IsNullOrEmpty(device.Name) ? device.Name
            : !string.IsNullOrEmpty(device.DeviceType) ? device.DeviceType
            : device.BelrofenGuid;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
        throw new NotImplementedException();
    }
}
