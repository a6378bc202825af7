using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	/// <summary>
	/// Text input tied to a device address; MaxLength limits the number of characters entered.
	/// </summary>
	public class GuiTextInputModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		public AddressModel Address { get; set; }
		public int MaxLength { get; set; }
		public string HelpContextId { get; set; } = string.Empty;

		#region IGuiDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiTextInputModel()
		{
			Type = ControlTypes.TextInput;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
