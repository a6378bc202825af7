/*
 * Describes a measure-points control bound to an address; the constructor sets the MeasurePoints
 * type and creates empty margin and padding lists, leaving Address unset until assigned.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiMeasurePointsModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiMeasurePointsModel()
		{
			Type = ControlTypes.MeasurePoints;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
