/*
 * Describes a flexbox container with dimensions, spacing and a child collection; the constructor
 * tags it as Flexbox and creates empty Children, Margins and Paddings lists so they can be filled
 * without a null check.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiFlexboxModel : GuiModelBase, IGuiContainer, IGuiDimensions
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

		public GuiFlexboxModel()
		{
			Type = ControlTypes.Flexbox;
			Children = new GuisCollection();
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
