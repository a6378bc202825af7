/*
 * Describes a fieldset container that holds child controls and is named through a resource id; the
 * constructor tags it as Fieldset, creates empty Children, Margins and Paddings, and sets
 * NameResourceId to an empty string.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiFieldsetModel : GuiModelBase, IGuiContainer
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

		public string NameResourceId { get; set; }
		public GuisCollection Children { get; set; }

		public GuiFieldsetModel()
		{
			Type = ControlTypes.Fieldset;
			Children = new GuisCollection();
			Margins = new List<double>();
			Paddings = new List<double>();
			NameResourceId = string.Empty;
		}
	}
}
