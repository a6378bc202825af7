/*
 * Describes a spacer control for the gui that carries a binding and layout dimensions; its
 * constructor sets the Spacer control type and starts with empty margin and padding lists.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	/// <summary>
	/// Layout filler that shows the symbol of its binding.
	/// </summary>
	public class GuiSpacerModel : GuiModelBase, IGuiDimensions
	{
		public BindingVariants Binding { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiSpacerModel()
		{
			Type = ControlTypes.Spacer;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
