/*
 * Describes a switch control tied to an address, with layout dimensions; its constructor sets the
 * Switch control type and gives it empty margin and padding lists rather than null.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	/// <summary>
	/// On/off switch tied to a device address.
	/// </summary>
	public class GuiSwitchModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiSwitchModel()
		{
			Type = ControlTypes.Switch;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
