/*
 * Describes a function-block control tied to an address and named by a resource id; the
 * constructor sets the FunctionBlock type, empty margin and padding lists and an empty
 * NameResourceId, while Address stays unset until assigned.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui;

public class GuiFunctionBlockModel : GuiModelBase, IGuiDimensions, IGuiAddress
{
	public string NameResourceId { get; set; }
	public AddressModel Address { get;set; }

	#region IGuiDimensions
	public double Width { get; set; }
	public double Height { get; set;}
	public List<double> Margins { get; set; }
	public List<double> Paddings { get; set; }
	#endregion

	public GuiFunctionBlockModel()
	{
		Type = ControlTypes.FunctionBlock;
		Margins = new List<double>();
		Paddings = new List<double>();
		NameResourceId = string.Empty;
	}
}
