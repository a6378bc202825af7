using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	/// <summary>
	/// Picker for the signal type of the parameter at the address; SignalType is the preselected type.
	/// </summary>
	public class GuiSelectSignalTypeModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }
		public InterfaceModel.SignalTypes SignalType { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiSelectSignalTypeModel()
		{
			Type = ControlTypes.SelectSignalType;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
