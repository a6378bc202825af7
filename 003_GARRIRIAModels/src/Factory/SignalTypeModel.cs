using GARRIRIA.Models.Factory.Base;

namespace GARRIRIA.Models.Factory;

/// <summary>
/// One signal type of the device: its flag, display name, the value type its parameters take and
/// whether several blocks may share an interface of this type.
/// </summary>
public class SignalTypeModel
{
    public InterfaceModel.SignalTypes Type { get; set; }
    public string NameResourceId { get; set; } = string.Empty;
    public ValueModelBase.Types ValueType { get; set; }
    public InterfaceModel.Applicabilities Applicability { get; set; }
}
