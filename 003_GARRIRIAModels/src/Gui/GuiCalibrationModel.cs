/*
 * Describes a calibration control with only dimension data; the constructor fixes its control type
 * and creates empty margin and padding lists.
 */
using GARRIRIA.Models.Gui.Base;
using System.Collections.Generic;

namespace GARRIRIA.Models.Gui
{
	public class GuiCalibrationModel : GuiModelBase, IGuiDimensions
	{
		public double Width { get; set; }
		public double Height { get; set; }
		public List<double> Margins { get; set; }
		public List<double> Paddings { get; set; }

		public GuiCalibrationModel()
		{
			Type = ControlTypes.Calibration;
			Margins = new List<double>();
			Paddings = new List<double>();
		}
	}
}
