/*
 * Gives a GUI element a readable and writable AddressModel.
 */
using GARRIRIA.Models.Factory;

namespace GARRIRIA.Models.Gui.Base;

public interface IGuiAddress
{
    AddressModel Address { get; set; }
}
