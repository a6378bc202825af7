/*
 * Describes an interface selector bound to an address and carrying a signal type and a signal flow
 * direction; the constructor sets the SelectInterface type and empty spacing lists, leaving the
 * enums at their default members.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiSelectInterfaceModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }
		public InterfaceModel.SignalTypes SignalType { get; set; }
		public InterfaceModel.SignalFlowDirections SignalFlow { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion
		public GuiSelectInterfaceModel()
		{
			Type = ControlTypes.SelectInterface;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
