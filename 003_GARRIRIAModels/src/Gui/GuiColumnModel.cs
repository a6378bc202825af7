/*
 * Describes a column container with dimensions, spacing between children and a child collection;
 * the constructor tags it as Column and creates empty Children, Margins and Paddings lists.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiColumnModel : GuiModelBase, IGuiContainer, IGuiDimensions
	{
		#region IGuisDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		#region IGuiContainer
		public double Spacing { get; set; }
		public GuisCollection Children { get; set;}
		#endregion

		public GuiColumnModel()
		{
			Type = ControlTypes.Column;
			Children = new GuisCollection();
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
