/*
 * Describes a label control for an interface at an address, carrying its signal flow direction and
 * a help context id; the constructor sets the LabelInterface type and empty margin and padding
 * lists.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiLabelInterfaceModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }
		public InterfaceModel.SignalFlowDirections SignalFlow { get; set; }
		/// <summary>
		/// An int here, unlike the string HelpContextId on the label and numeric input models.
		/// </summary>
		public int HelpContextId { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiLabelInterfaceModel()
		{
			Type = ControlTypes.LabelInterface;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
