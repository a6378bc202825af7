/*
 * Describes a plain label named by a resource id and linked to a help context id, both strings;
 * the constructor sets the Label type, empty spacing lists and both ids to empty strings.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiLabelModel : GuiModelBase, IGuiDimensions
	{
		public string NameResourceId { get; set; }
		public string HelpContextId { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiLabelModel()
		{
			Type = ControlTypes.Label;
			Margins = new List<double>();
			Paddings = new List<double>();
			NameResourceId = string.Empty;
			HelpContextId = string.Empty;
		}
	}
}
