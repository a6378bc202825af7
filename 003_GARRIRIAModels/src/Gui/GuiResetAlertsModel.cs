/*
 * Holds size and spacing data for a reset-alerts control; the margin and padding lists start empty
 * through property initializers.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui;

public class GuiResetAlertsModel : GuiModelBase, IGuiDimensions
{
	public double Width { get; set; }
	public double Height { get; set; }
	public List<double> Margins { get; set; } = new List<double>();
	public List<double> Paddings { get; set; } = new List<double>();
}
