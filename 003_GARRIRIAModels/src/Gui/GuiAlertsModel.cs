/*
 * Describes an alerts-list control with size, margins, paddings and an optional address; the
 * constructor sets its control type and starts both spacing lists empty.
 */
using GARRIRIA.Models.Factory;
using System.Collections.Generic;
using GARRIRIA.Models.Gui.Base;

namespace GARRIRIA.Models.Gui;

public class GuiAlertsModel : GuiModelBase, IGuiDimensions, IGuiAddress
{
	public double Width { get; set; }
	public double Height { get; set; }
	public List<double> Margins { get; set; }
	public List<double> Paddings { get; set; }
	public AddressModel? Address { get; set; }

	public GuiAlertsModel()
	{
		Type = ControlTypes.AlertsList;
		Margins = new List<double>();
		Paddings = new List<double>();
	}
}
