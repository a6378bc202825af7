/*
 * Describes a numeric input bound to an address, with a name resource id, a help context id and a
 * maximum length; the constructor sets the NumericInput type, empty spacing lists and empty ids,
 * while MaxLength stays 0 unless set.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiNumericInputModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public string NameResourceId { get; set; }
		public AddressModel Address { get; set; }
		public int MaxLength { get; set; }
		public string HelpContextId { get; set; }

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiNumericInputModel()
		{
			Type = ControlTypes.NumericInput;
			Margins = new List<double>();
			Paddings = new List<double>();
			NameResourceId = string.Empty;
			HelpContextId = string.Empty;
		}
	}
}
