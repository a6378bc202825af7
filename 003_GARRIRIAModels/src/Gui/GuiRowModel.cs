/*
 * Describes a row container with dimensions, spacing between children and a child collection; the
 * constructor tags it as Row and creates empty Children, Margins and Paddings lists.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiRowModel : GuiModelBase, IGuiContainer, IGuiDimensions
	{
		#region IGuisDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		#region IGuiContainer
		public double Spacing { get; set; }
		#endregion

		public GuisCollection Children { get; set; }

		public GuiRowModel()
		{
			Type = ControlTypes.Row;
			Children = new GuisCollection();
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
