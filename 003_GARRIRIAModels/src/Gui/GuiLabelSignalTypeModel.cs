/*
 * Describes a label control showing the signal type at an address, in one of two variants; the
 * constructor sets the LabelSignalType type, picks the Short variant and creates empty margin and
 * padding lists.
 */
using GARRIRIA.Models.Factory;
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiLabelSignalTypeModel : GuiModelBase, IGuiDimensions, IGuiAddress
	{
		/// <summary>
		/// Two variants only; any new member also needs handling wherever Version is read.
		/// </summary>
		public enum Versions
		{
			Short,
			Long
		}

		public AddressModel Address { get; set; }
		public Versions Version { get; set; }

		#region IGuisDimensions
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }
		#endregion

		public GuiLabelSignalTypeModel()
		{
			Type = ControlTypes.LabelSignalType;
			Version = GuiLabelSignalTypeModel.Versions.Short;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
