using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	/// <summary>
	/// Diagram of the temperature points held in the parameter at the address.
	/// </summary>
	public class GuiTemperatureDiagramModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiTemperatureDiagramModel()
		{
			Type = ControlTypes.TemperatureDiagram;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
